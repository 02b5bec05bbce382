using System;

namespace Ixdavan.Infra.Log
{
    /// <summary>
    /// The product's logger; it hands each message on to NLog when its level is among the levels it was made for.
    /// </summary>
    public class Logger : LoggerObsolete
    {
        private readonly NLog.Logger m_logger;
        private readonly LogLevel m_levels;

        internal Logger(NLog.Logger logger, LogLevel levels)
        {
            m_logger = logger;
            m_levels = levels;
        }

        public bool IsDebugEnabled => IsEnabled(LogLevel.Debug);

        public void Log(LogLevel level, string message) => Write(level, null, message);
        public void Log(LogLevel level, string format, params object[] args) => Write(level, null, Format(format, args));

        public void Trace(string message) => Write(LogLevel.Trace, null, message);
        public void Trace(string format, params object[] args) => Write(LogLevel.Trace, null, Format(format, args));
        public void Trace(Exception exception) => Write(LogLevel.Trace, exception, exception?.Message);
        public void Trace(Exception exception, string format, params object[] args) => Write(LogLevel.Trace, exception, Format(format, args));
        public void Trace(FormattableString message, string methodName = null) => Write(LogLevel.Trace, null, Format(message, methodName));
        public void Trace(Exception exception, FormattableString message, string methodName = null) => Write(LogLevel.Trace, exception, Format(message, methodName));
        public void Trace(LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Trace, null, Format(message.ToString(), methodName));
        public void Trace(Exception exception, LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Trace, exception, Format(message.ToString(), methodName));

        public void Debug(string message) => Write(LogLevel.Debug, null, message);
        public void Debug(string format, params object[] args) => Write(LogLevel.Debug, null, Format(format, args));
        public void Debug(Exception exception) => Write(LogLevel.Debug, exception, exception?.Message);
        public void Debug(Exception exception, string format, params object[] args) => Write(LogLevel.Debug, exception, Format(format, args));
        public void Debug(FormattableString message, string methodName = null) => Write(LogLevel.Debug, null, Format(message, methodName));
        public void Debug(Exception exception, FormattableString message, string methodName = null) => Write(LogLevel.Debug, exception, Format(message, methodName));
        public void Debug(LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Debug, null, Format(message.ToString(), methodName));
        public void Debug(Exception exception, LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Debug, exception, Format(message.ToString(), methodName));

        public void Info(string message) => Write(LogLevel.Info, null, message);
        public void Info(string format, params object[] args) => Write(LogLevel.Info, null, Format(format, args));
        public void Info(Exception exception) => Write(LogLevel.Info, exception, exception?.Message);
        public void Info(Exception exception, string format, params object[] args) => Write(LogLevel.Info, exception, Format(format, args));
        public void Info(FormattableString message, string methodName = null) => Write(LogLevel.Info, null, Format(message, methodName));
        public void Info(Exception exception, FormattableString message, string methodName = null) => Write(LogLevel.Info, exception, Format(message, methodName));
        public void Info(LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Info, null, Format(message.ToString(), methodName));
        public void Info(Exception exception, LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Info, exception, Format(message.ToString(), methodName));

        public void Warn(string message) => Write(LogLevel.Warn, null, message);
        public void Warn(string format, params object[] args) => Write(LogLevel.Warn, null, Format(format, args));
        public void Warn(Exception exception) => Write(LogLevel.Warn, exception, exception?.Message);
        public void Warn(Exception exception, string format, params object[] args) => Write(LogLevel.Warn, exception, Format(format, args));
        public void Warn(FormattableString message, string methodName = null) => Write(LogLevel.Warn, null, Format(message, methodName));
        public void Warn(Exception exception, FormattableString message, string methodName = null) => Write(LogLevel.Warn, exception, Format(message, methodName));
        public void Warn(LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Warn, null, Format(message.ToString(), methodName));
        public void Warn(Exception exception, LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Warn, exception, Format(message.ToString(), methodName));

        public void Error(string message) => Write(LogLevel.Error, null, message);
        public void Error(string format, params object[] args) => Write(LogLevel.Error, null, Format(format, args));
        public void Error(Exception exception) => Write(LogLevel.Error, exception, exception?.Message);
        public void Error(Exception exception, string format, params object[] args) => Write(LogLevel.Error, exception, Format(format, args));
        public void Error(FormattableString message, string methodName = null) => Write(LogLevel.Error, null, Format(message, methodName));
        public void Error(Exception exception, FormattableString message, string methodName = null) => Write(LogLevel.Error, exception, Format(message, methodName));
        public void Error(LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Error, null, Format(message.ToString(), methodName));
        public void Error(Exception exception, LogInterpolatedStringHandler message, string methodName = null) => Write(LogLevel.Error, exception, Format(message.ToString(), methodName));

        protected override void Write(LogLevel level, Exception exception, string message)
        {
            if (!IsEnabled(level))
            {
                return;
            }
            m_logger.Log(ToNLogLevel(level), exception, message);
        }

        private bool IsEnabled(LogLevel level)
        {
            return (m_levels & level) != 0 && m_logger.IsEnabled(ToNLogLevel(level));
        }

        private static string Format(string format, object[] args)
        {
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }

        private static string Format(FormattableString message, string methodName)
        {
            return Format(message?.ToString(), methodName);
        }

        private static string Format(string text, string methodName)
        {
            return methodName == null ? text : methodName + ": " + text;
        }

        private static NLog.LogLevel ToNLogLevel(LogLevel level)
        {
            if ((level & LogLevel.Fatal) != 0) return NLog.LogLevel.Fatal;
            if ((level & LogLevel.Error) != 0) return NLog.LogLevel.Error;
            if ((level & LogLevel.Warn) != 0) return NLog.LogLevel.Warn;
            if ((level & (LogLevel.Info | LogLevel.UpgradeInfo)) != 0) return NLog.LogLevel.Info;
            if ((level & LogLevel.Debug) != 0) return NLog.LogLevel.Debug;
            return NLog.LogLevel.Trace;
        }
    }
}

using System;

namespace Ixdavan.Infra.Log
{
    /// <summary>
    /// The older logging calls, which name the calling method after the arguments.
    /// </summary>
    public abstract class LoggerObsolete
    {
        protected abstract void Write(LogLevel level, Exception exception, string message);

        public void Info(string format, object[] args, string methodName)
        {
            Write(LogLevel.Info, null, WithMethod(methodName, format, args));
        }

        public void Warn(string format, object[] args, string methodName)
        {
            Write(LogLevel.Warn, null, WithMethod(methodName, format, args));
        }

        public void Warn(Exception exception, string format, object[] args, string methodName)
        {
            Write(LogLevel.Warn, exception, WithMethod(methodName, format, args));
        }

        private static string WithMethod(string methodName, string format, object[] args)
        {
            var message = args == null || args.Length == 0 ? format : string.Format(format, args);
            return methodName + ": " + message;
        }
    }
}

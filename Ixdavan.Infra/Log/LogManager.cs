using System.Runtime.CompilerServices;
using System.Diagnostics;
using NLog.Config;
using NLog.Targets;

namespace Ixdavan.Infra.Log
{
    public static class LogManager
    {
        private static readonly object s_configurationLock = new object();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Logger GetCurrentClassLogger()
        {
            return Create(new StackFrame(1, false), LogLevel.Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Logger GetCurrentClassLogger(LoggerFactoryType factoryType)
        {
            return Create(new StackFrame(1, false), LogLevel.Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Logger GetCurrentClassLogger(LogLevel levels, LoggerFactoryType factoryType = LoggerFactoryType.NLog)
        {
            return Create(new StackFrame(1, false), levels);
        }

        private static Logger Create(StackFrame callerFrame, LogLevel levels)
        {
            EnsureConfiguration();
            var name = callerFrame.GetMethod()?.DeclaringType?.FullName ?? "Ixdavan";
            return new Logger(NLog.LogManager.GetLogger(name), levels);
        }

        /// <summary>
        /// A program without an NLog configuration of its own logs to logs/&lt;process&gt;.log in its folder.
        /// </summary>
        private static void EnsureConfiguration()
        {
            lock (s_configurationLock)
            {
                if (NLog.LogManager.Configuration != null)
                {
                    return;
                }
                var configuration = new LoggingConfiguration();
                var file = new FileTarget("file")
                {
                    FileName = "${basedir}/logs/${processname}.log",
                    Layout = "${longdate} ${level:uppercase=true} ${logger} ${message} ${exception:format=tostring}"
                };
                configuration.AddRule(NLog.LogLevel.Info, NLog.LogLevel.Fatal, file);
                NLog.LogManager.Configuration = configuration;
            }
        }
    }
}

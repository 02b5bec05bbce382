using System.IO;
using NLog.Config;
using NLog.Targets;

namespace Ixdavan.CustomAction.Infra
{
    /// <summary>
    /// Custom actions run inside the installer's process, so they log to a file of their own in the temp folder.
    /// </summary>
    public static class LogLoader
    {
        public static void CreateNlogConfiguration(string logName)
        {
            var configuration = new LoggingConfiguration();
            var file = new FileTarget(logName)
            {
                FileName = Path.Combine(Path.GetTempPath(), logName + ".log"),
                Layout = "${longdate} ${level:uppercase=true} ${logger} ${message} ${exception:format=tostring}"
            };
            configuration.AddRule(NLog.LogLevel.Debug, NLog.LogLevel.Fatal, file);
            NLog.LogManager.Configuration = configuration;
        }
    }
}

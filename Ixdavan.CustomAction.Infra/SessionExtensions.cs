using System;
using System.Runtime.CompilerServices;
using Ixdavan.Infra.Log;
using Microsoft.Deployment.WindowsInstaller;

namespace Ixdavan.CustomAction.Infra
{
    /// <summary>
    /// Writes each trace both to the installer's session log and to the custom action's NLog log.
    /// Deferred, commit and rollback actions read their values from CustomActionData, immediate ones from
    /// the session's properties.
    /// </summary>
    public static class SessionExtensions
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public static void TraceEnter(this Session session, [CallerMemberName] string methodName = "")
        {
            session.Trace("Enter", methodName);
        }

        public static void TraceExit(this Session session, [CallerMemberName] string methodName = "")
        {
            session.Trace("Exit", methodName);
        }

        public static void Trace(this Session session, string message, [CallerMemberName] string methodName = "")
        {
            Write(session, $"{methodName} - {message}");
        }

        public static void TraceException(this Session session, Exception exception, string arguments = null, [CallerMemberName] string methodName = "")
        {
            session.Log($"{methodName} - Exception (arguments: {arguments}): {exception}");
            s_logger.Error(exception, "{0} - arguments: {1}", methodName, arguments);
        }

        public static string GetStrValue(this Session session, string key)
        {
            return IsDeferred(session) ? session.CustomActionData[key] : session[key];
        }

        public static bool GetBolValue(this Session session, string key)
        {
            var value = session.GetStrValue(key);
            return value == "1" || string.Equals(value, bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }

        public static void SendActionStart(this Session session, string message, string actionName)
        {
            session.Message(InstallMessage.ActionStart, new Record(actionName, message, "[1]"));
        }

        public static void SendMessage(this Session session, string message, [CallerMemberName] string actionName = "")
        {
            Write(session, $"{actionName} - {message}");
            session.Message(InstallMessage.ActionData, new Record(message));
        }

        public static void SendErrorMessage(this Session session, string message)
        {
            s_logger.Error(message);
            session.Message(InstallMessage.Error, new Record(message));
        }

        private static void Write(Session session, string text)
        {
            session.Log(text);
            s_logger.Info(text);
        }

        private static bool IsDeferred(Session session)
        {
            return session.GetMode(InstallRunMode.Scheduled) || session.GetMode(InstallRunMode.Commit) || session.GetMode(InstallRunMode.Rollback);
        }
    }
}

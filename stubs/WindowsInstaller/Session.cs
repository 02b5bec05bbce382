// Stands in for the Windows Installer API (DTF): the session a custom action runs in, over the property
// table and run modes its host gives it; the session log and the messages go to the host's writer.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Deployment.WindowsInstaller
{
    public sealed class Session
    {
        private readonly IDictionary<string, string> m_properties;
        private readonly ICollection<InstallRunMode> m_modes;
        private readonly TextWriter m_log;

        public Session(IDictionary<string, string> properties, TextWriter log, params InstallRunMode[] modes)
        {
            m_properties = properties;
            m_log = log;
            m_modes = modes;
        }

        public string this[string property]
        {
            get { return m_properties.TryGetValue(property, out var value) ? value : string.Empty; }
            set { m_properties[property] = value; }
        }

        public CustomActionData CustomActionData => new CustomActionData(this["CustomActionData"]);

        public bool GetMode(InstallRunMode mode)
        {
            return m_modes.Contains(mode);
        }

        public void Log(string msg)
        {
            m_log.WriteLine(msg);
        }

        public void Log(string format, params object[] args)
        {
            Log(string.Format(format, args));
        }

        public MessageResult Message(InstallMessage messageType, Record record)
        {
            Log(messageType + ": " + record);
            return MessageResult.OK;
        }
    }
}

// Stands in for vCenter: a login session, known by its vmware_soap_session cookie.
using System;
using System.Xml;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal class Session
    {
        public Session(string key, string userName)
        {
            Key = key;
            UserName = userName;
            LoginTime = DateTime.UtcNow;
        }

        public string Key { get; }

        public string UserName { get; }

        public DateTime LoginTime { get; }

        public XElement ToUserSession(XName name)
        {
            return Xml.Typed(name, "UserSession",
                new XElement(Xml.Vim + "key", Key),
                new XElement(Xml.Vim + "userName", UserName),
                new XElement(Xml.Vim + "fullName", UserName),
                new XElement(Xml.Vim + "loginTime", XmlConvert.ToString(LoginTime, XmlDateTimeSerializationMode.Utc)),
                new XElement(Xml.Vim + "lastActiveTime", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc)),
                new XElement(Xml.Vim + "locale", "en"),
                new XElement(Xml.Vim + "messageLocale", "en"));
        }

        /// <summary>
        /// The properties whose value depends on the session asking.
        /// </summary>
        public XElement PropertyOf(ManagedObject mo, string path)
        {
            return mo.Type == "SessionManager" && path == "currentSession" ? ToUserSession(Xml.Vim + "currentSession") : null;
        }
    }
}

namespace Vim25Api {
    /// <summary>
    /// XmlSerializer only accepts a derived object in a SessionEvent slot if the derived type is
    /// listed here. Sending a subclass that is not listed makes serialization throw. Every new
    /// SessionEvent subclass needs its own entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerStartedSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLoginSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLogoutSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BadUsernameSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlreadyAuthenticatedSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoAccessUserEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionTerminatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalMessageChangedEvent))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SessionEvent : Event {

        /// <summary>
        /// XmlSerializer and the data-contract path both need a public parameterless constructor to
        /// create instances while reading.
        /// </summary>
        public SessionEvent() {
        }
    }
}

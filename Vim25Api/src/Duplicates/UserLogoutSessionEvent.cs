namespace Vim25Api
{
    /// <summary>
    /// This is an audit record of termination of session.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserLogoutSessionEvent : SessionEvent
    {
        /// <summary>
        /// The IP address of the source of the connection.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string ipAddress { get; set; }
        
        /// <summary>
        /// The User Agent as defined in RFC 2616.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string userAgent { get; set; }
        
        /// <summary>
        /// Number of API calls made by the user.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="callCount")]
        public long? callCount { get; set; }
        /// <summary>
        /// The serializer calls this by convention, so a null count leaves out "callCount"; a count
        /// of zero is still written.
        /// </summary>
        public bool ShouldSerializecallCount()
        {
            // True for any value that was set, zero included.
            return callCount.HasValue;
        }
        
        /// <summary>
        /// The unique identifier for the session.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string sessionId { get; set; }
        
        /// <summary>
        /// The date and time the session began.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="loginTime")]
        public System.DateTime? loginTime { get; set; }
        /// <summary>
        /// Leaves out "loginTime" when it was never set, so no default DateTime is sent in its
        /// place.
        /// </summary>
        public bool ShouldSerializeloginTime()
        {
            // Returns HasValue, so only a null loginTime is left out.
            return loginTime.HasValue;
        }
    }
}

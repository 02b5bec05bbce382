namespace Vim25Api
{
    /// <summary>
    /// This is an audit record of successful login to server by user.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserLoginSessionEvent : SessionEvent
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
        /// The locale of the session.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string locale { get; set; }
        
        /// <summary>
        /// The unique identifier for the session.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string sessionId { get; set; }
    }
}

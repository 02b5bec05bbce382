namespace Vim25Api
{
    /// <summary>
    /// The user referred to by the given user or group name cannot be located on the system.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UserNotFound : VimFault
    {
        /// <summary>
        /// The user name or group name that was not found.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string principal { get; set; }
        
        /// <summary>
        /// Whether the user name is unresolved.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public bool unresolved { get; set; }
    }
}

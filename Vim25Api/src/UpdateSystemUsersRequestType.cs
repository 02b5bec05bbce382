namespace Vim25Api
{
    /// <summary>
    /// Update the set of system users on the host.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateSystemUsersRequestType
    {
        /// <summary>
        /// The ManagedObjectReference of the HostLocalAccountManager object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Array of unique identifiers for system users.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string[] users { get; set; }
    }
}

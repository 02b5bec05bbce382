namespace Vim25Api
{
    /// <summary>
    /// Update the resource information that is needed to be stored for a system.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateSystemResourcesRequestType
    {
        /// <summary>
        /// Reference to the managed object the request is sent to; it serializes as the "_this"
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// System resource info as described in HostSystemResourceInfo.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public HostSystemResourceInfo resourceInfo { get; set; }
    }
}

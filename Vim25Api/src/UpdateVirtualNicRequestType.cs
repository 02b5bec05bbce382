namespace Vim25Api
{
    /// <summary>
    /// Modify a virtual NIC on the host.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVirtualNicRequestType
    {
        /// <summary>
        /// The ManagedObjectReference to the HostNetworkSystem managed object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The virtual NIC identifier of the virtual NIC being updated and returned as part of deviceName HostVirtualNic.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string device { get; set; }
        
        /// <summary>
        /// Modified NIC specification.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public HostVirtualNicSpec nic { get; set; }
    }
}

namespace Vim25Api
{
    /// <summary>
    /// Modify a virtual switch on the host.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVirtualSwitchRequestType
    {
        /// <summary>
        /// The ManagedObjectReference to the HostNetworkSystem managed object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The name of the vSwitch to update.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string vswitchName { get; set; }
        
        /// <summary>
        /// New virtual switch specification.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public HostVirtualSwitchSpec spec { get; set; }
    }
}

namespace Vim25Api
{
    /// <summary>
    /// Set unmap config for a given VMFS through unmapBandwidthSpec property in VmfsUnmapBandwidthSpec data object.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVmfsUnmapBandwidthRequestType
    {
        /// <summary>
        /// The ManagedObjectReference of the HostStorageSystem object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The unique identifier of the VMFS whose unmap config property is being set.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string vmfsUuid { get; set; }
        
        /// <summary>
        /// The unmap config with which to reconfigure the VMFS.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public VmfsUnmapBandwidthSpec unmapBandwidthSpec { get; set; }
    }
}

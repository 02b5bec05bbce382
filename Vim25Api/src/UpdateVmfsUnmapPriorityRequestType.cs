namespace Vim25Api
{
    /// <summary>
    /// Configure the priority of unmap operations that are performed on a given VMFS through unmapPriority property.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVmfsUnmapPriorityRequestType
    {
        /// <summary>
        /// The ManagedObjectReference of the HostStorageSystem object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The unique identifier of the VMFS whose unmap priority property is being set.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string vmfsUuid { get; set; }
        
        /// <summary>
        /// The unmap priority with which to reconfigure the VMFS.  Valid inputs here are: none and low
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string unmapPriority { get; set; }
    }
}

namespace Vim25Api
{
    /// <summary>
    /// Upgrade a VMFS to VMFS-5.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpgradeVmfsRequestType
    {
        /// <summary>
        /// The ManagedObjectReference of the HostStorageSystem object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The mount point path of the VMFS volume.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string vmfsPath { get; set; }
    }
}

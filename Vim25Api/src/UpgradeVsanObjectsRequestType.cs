namespace Vim25Api
{
    /// <summary>
    /// Upgrade a set of vSAN objects to a specific on-disk version.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpgradeVsanObjectsRequestType
    {
        /// <summary>
        /// The ManagedObjectReference of the VsanUpgradeSystem object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The set of object identifiers to upgrade.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string[] uuids { get; set; }
        
        /// <summary>
        /// The target version to upgrade the object to.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public int newVersion { get; set; }
    }
}

namespace Vim25Api
{
    /// <summary>
    /// Upgrades an installed I/O filter to another VIB (typically with a later version).
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpgradeIoFilterRequestType
    {
        /// <summary>
        /// Reference to the IoFilterManager on which this operation is invoked.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The ID of the filter.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string filterId { get; set; }
        
        /// <summary>
        /// Reference to the compute resource that the VIB should be uploaded to. If not specified the VIB will be uploaded to all compute resources.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference compRes { get; set; }
        
        /// <summary>
        /// The absolute URL of the VIB to install.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string vibUrl { get; set; }
    }
}

namespace Vim25Api
{
    /// <summary>
    /// Enables or disables the software iSCSI.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateSoftwareInternetScsiEnabledRequestType
    {
        /// <summary>
        /// Reference to the managed object the request is sent to. The enabled flag below is a
        /// plain bool, so it is always sent, as false when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Flag to specify whether or not the software iSCSI should be enabled.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public bool enabled { get; set; }
    }
}

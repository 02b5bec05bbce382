namespace Vim25Api
{
    /// <summary>
    /// Submits the configuration for an existing virtual application.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVAppConfigRequestType
    {
        /// <summary>
        /// The managed object reference of the virtual app or virtual machine.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The configuration of the virtual application.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public VAppConfigSpec spec { get; set; }
    }
}

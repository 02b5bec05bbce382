namespace Vim25Api
{
    /// <summary>
    /// Upgrades version of EvteTo Tools running on the guest operating system.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpgradeToolsRequestType
    {
        /// <summary>
        /// The managed object reference of the virtual machine.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Command-line options to the Install Helper that the guest uses to install EvteTo Tools.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string installerOptions { get; set; }
    }
}

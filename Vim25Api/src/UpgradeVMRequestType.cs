namespace Vim25Api
{
    /// <summary>
    /// Upgrade the virtual hardware on a virtual machine to the latest revision that is supported by the virtual machine's current host.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpgradeVMRequestType
    {
        /// <summary>
        /// The managed object reference of the virtual machine.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Target hardware version. When null it is left out, and the summary describes the latest
        /// revision supported by the current host.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string version { get; set; }
    }
}

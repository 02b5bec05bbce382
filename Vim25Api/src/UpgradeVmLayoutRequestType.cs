namespace Vim25Api
{
    /// <summary>
    /// Upgrades the layout of files associated with a virtual machine to the latest version.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpgradeVmLayoutRequestType
    {
        /// <summary>
        /// The managed object reference of the virtual machine.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
    }
}

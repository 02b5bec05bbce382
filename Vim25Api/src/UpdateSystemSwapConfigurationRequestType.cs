namespace Vim25Api
{
    /// <summary>
    /// Update the system-wide swap configuration.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateSystemSwapConfigurationRequestType
    {
        /// <summary>
        /// The ManagedObjectReference to the HostSystemSwapConfigurationSystem managed object.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The system-wide swap configuration.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public HostSystemSwapConfiguration sysSwapConfig { get; set; }
    }
}

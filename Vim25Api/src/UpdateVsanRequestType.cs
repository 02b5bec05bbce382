namespace Vim25Api
{
    /// <summary>
    /// Update the VirtualSAN host configuration on this host.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UpdateVsanRequestType
    {
        /// <summary>
        /// Reference to the VirtualSAN configuration system for host.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// New VirtualSAN configuration.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public VsanHostConfigInfo config { get; set; }
    }
}

namespace Vim25Api
{
    /// <summary>An event sent when a host contains a proxy switch configuration that is not referenced in the VC database.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GhostDvsProxySwitchDetectedEvent : HostEvent
    {
        
        /// <summary>
        /// Repeated "switchUuid" elements with no wrapper. One event can report several switches.
        /// </summary>
        private string[] switchUuidField;
        
        /// <summary>The UUIDs of the proxy switches that is not referenced in the VC database.</summary>
        [System.Xml.Serialization.XmlElementAttribute("switchUuid", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] switchUuid
        {
            get
            {
                return this.switchUuidField;
            }
            set
            {
                this.switchUuidField = value;
            }
        }
    }
}

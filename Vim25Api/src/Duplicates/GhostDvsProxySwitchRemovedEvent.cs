namespace Vim25Api
{
    /// <summary>An event sent when the proxy switch configuration of a host is cleared because the host contained a proxy switch configuration that does not reference VC.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GhostDvsProxySwitchRemovedEvent : HostEvent
    {
        
        /// <summary>
        /// Repeated "switchUuid" elements, one for each cleared switch. A null array writes
        /// nothing.
        /// </summary>
        private string[] switchUuidField;
        
        /// <summary>The UUID of the proxy switches whose contents have been erased.</summary>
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

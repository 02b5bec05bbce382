/*
 * Extends HostDasEvent with a single primaryAgent string. It is written after the inherited event
 * elements and left out when null.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostPrimaryAgentNotShortNameEvent : HostDasEvent
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string primaryAgent { get; set; }
    }
}

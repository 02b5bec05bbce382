/*
 * Extends HostEvent with the event's profile argument. The profile element is omitted from the XML
 * when null.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostProfileAppliedEvent : HostEvent
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProfileEventArgument profile { get; set; }
    }
}

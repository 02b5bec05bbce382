/*
 * Adds a LocalizedMethodFault reason to VmEvent. The reason serializes as a nested element and is
 * left out when it is null.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmFailedRelayoutEvent : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault reason { get; set; }

        public VmFailedRelayoutEvent()
        {
        }
    }
}

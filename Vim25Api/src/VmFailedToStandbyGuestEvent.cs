/*
 * Carries a LocalizedMethodFault reason on top of VmEvent. That one field is serialized as a
 * nested element and omitted whenever it is null.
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
    public class VmFailedToStandbyGuestEvent : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault reason { get; set; }

        public VmFailedToStandbyGuestEvent()
        {
        }
    }
}

/*
 * Extends VmEvent with a reason held as a plain string, unlike the other failure events here,
 * which carry a LocalizedMethodFault.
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
    public class VmFailedStartingSecondaryEvent : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string reason { get; set; }

        public VmFailedStartingSecondaryEvent()
        {
        }
    }
}

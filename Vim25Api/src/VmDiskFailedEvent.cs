/*
 * Extends VmEvent with a disk string and a LocalizedMethodFault reason. Both are reference types,
 * so XmlSerializer leaves out whichever one is null.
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
    public class VmDiskFailedEvent : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string disk { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault reason { get; set; }

        public VmDiskFailedEvent()
        {
        }
    }
}

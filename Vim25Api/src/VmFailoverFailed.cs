/*
 * Adds a LocalizedMethodFault reason to VmEvent. XmlSerializer writes the fault as a child element
 * and omits it when the reason is null.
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
    public class VmFailoverFailed : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault reason { get; set; }

        public VmFailoverFailed()
        {
        }
    }
}

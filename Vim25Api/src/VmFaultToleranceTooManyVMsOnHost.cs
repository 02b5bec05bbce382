/*
 * Adds a host name and maxNumFtVms to InsufficientResourcesFault. Because the limit is a
 * non-nullable int, it is always written, as 0 when it was never assigned.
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
    public class VmFaultToleranceTooManyVMsOnHost : InsufficientResourcesFault
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string hostName { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public int maxNumFtVms { get; set; }

        public VmFaultToleranceTooManyVMsOnHost()
        {
        }
    }
}

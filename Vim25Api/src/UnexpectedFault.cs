/*
 * Extends RuntimeFault with a faultName string and a nested LocalizedMethodFault, so one fault can
 * carry another fault inside it.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UnexpectedFault : RuntimeFault
    {
        [DataMember]
        [XmlElement]
        public string faultName { get; set; }

        [DataMember]
        [XmlElement]
        public LocalizedMethodFault fault { get; set; }
    }
}

/*
 * Extends VimFault with a hostName string, serialized as a urn:vim25 element and skipped when
 * null.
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
    public class UnrecognizedHost : VimFault
    {
        [DataMember]
        [XmlElement]
        public string hostName { get; set; }
    }
}

/*
 * Adds a version string to VimFault; XmlSerializer writes it as a urn:vim25 element and leaves it
 * out when null.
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
    public class UnsupportedVimApiVersion : VimFault
    {
        [DataMember]
        [XmlElement]
        public string version { get; set; }
    }
}

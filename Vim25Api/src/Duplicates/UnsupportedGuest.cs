/*
 * Extends InvalidVmConfig with one string, unsupportedGuestOS, written as a urn:vim25 XML element
 * only when it is not null.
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
    public class UnsupportedGuest : InvalidVmConfig
    {
        [DataMember]
        [XmlElement]
        public string unsupportedGuestOS { get; set; }
    }
}

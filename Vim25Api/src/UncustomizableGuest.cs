/*
 * Extends CustomizationFault with uncustomizableGuestOS, a string written as a urn:vim25 element
 * unless it is null.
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
    public class UncustomizableGuest : CustomizationFault
    {
        [DataMember]
        [XmlElement]
        public string uncustomizableGuestOS { get; set; }
    }
}

/*
 * Adds one int, available, to LicenseEvent; it is always serialized and reads 0 when never set.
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
    public class UnlicensedVirtualMachinesFoundEvent : LicenseEvent
    {
        [DataMember]
        [XmlElement]
        public int available { get; set; }
    }
}

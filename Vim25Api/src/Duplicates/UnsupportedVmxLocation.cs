/*
 * Adds no members to VmConfigFault, so in XML it differs from that base only by its type name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UnsupportedVmxLocation : VmConfigFault
    {
    }
}

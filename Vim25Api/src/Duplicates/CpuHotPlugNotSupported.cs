/*
 * Subtype of VmConfigFault with no members of its own, serialized under urn:vim25 with inherited
 * data only.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CpuHotPlugNotSupported : VmConfigFault
    {
    }
}

/*
 * Adds no members; it lets a VirtualEthernetCard be serialized under this separate type name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualE1000e : VirtualEthernetCard
    {
    }
}

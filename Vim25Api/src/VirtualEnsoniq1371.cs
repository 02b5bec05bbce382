/*
 * Adds no members; it exists so a VirtualSoundCard can travel under its own type name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualEnsoniq1371 : VirtualSoundCard
    {
    }
}

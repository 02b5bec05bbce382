/*
 * Adds no members to ClusterEvent; only its own type name sets it apart when serialized.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDestroyedEvent")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDestroyedEvent : ClusterEvent
    {
    }
}

/*
 * A HostEvent subtype with no extra members; only its type name sets it apart when serialized.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UpdatedAgentBeingRestartedEvent : HostEvent
    {
    }
}

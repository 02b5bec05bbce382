/*
 * Declares a ResourcePoolEvent subtype with no fields beyond the inherited resourcePool argument.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceViolatedEvent : ResourcePoolEvent {
    }
}

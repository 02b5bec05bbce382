/*
 * A ResourcePoolEvent subclass with no members of its own; it carries only the inherited
 * resourcePool argument.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolDestroyedEvent : ResourcePoolEvent {
    }
}

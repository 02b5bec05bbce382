/*
 * A ReplicationFault subclass with no members of its own, so only its serialized type name sets it
 * apart.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationNotSupportedOnHost : ReplicationFault {
    }
}

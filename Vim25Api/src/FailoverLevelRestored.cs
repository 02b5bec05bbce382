/*
 * A ClusterEvent subtype with no members of its own; only its type name sets it apart.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FailoverLevelRestored : ClusterEvent
    {
    }
}

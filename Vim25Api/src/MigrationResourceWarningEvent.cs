/*
 * Carries the same two members as MigrationResourceErrorEvent, dstPool and dstHost, so only the
 * serialized type name tells the two apart.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class MigrationResourceWarningEvent : MigrationEvent
    {
        [DataMember]
        [XmlElement]
        public ResourcePoolEventArgument dstPool { get; set; }
        [DataMember]
        [XmlElement]
        public HostEventArgument dstHost { get; set; }
    }
}

/*
 * Extends MigrationEvent with a dstPool and a dstHost argument; it has the same shape as
 * MigrationResourceWarningEvent and differs only in its type name.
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
    public class MigrationResourceErrorEvent : MigrationEvent
    {
        [DataMember]
        [XmlElement]
        public ResourcePoolEventArgument dstPool { get; set; }
        [DataMember]
        [XmlElement]
        public HostEventArgument dstHost { get; set; }
    }
}

/*
 * Extends MigrationEvent with one HostEventArgument, dstHost, serialized as a urn:vim25 element
 * and omitted when null.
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
    public class MigrationHostWarningEvent : MigrationEvent
    {
        [DataMember]
        [XmlElement]
        public HostEventArgument dstHost { get; set; }
    }
}

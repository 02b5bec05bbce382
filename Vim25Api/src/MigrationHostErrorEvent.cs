/*
 * Migration event that adds the destination host as an event argument, alongside the fault
 * inherited from MigrationEvent.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MigrationHostErrorEvent : MigrationEvent
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public HostEventArgument dstHost { get; set; }
    }
}

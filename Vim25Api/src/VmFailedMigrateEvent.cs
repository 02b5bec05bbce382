/*
 * Extends VmEvent with a LocalizedMethodFault reason and with destination host, datacenter and
 * datastore arguments. All four are reference types with no ShouldSerialize methods, so
 * XmlSerializer simply omits any that are left null.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmFailedMigrateEvent : VmEvent
    {
        [XmlElementAttribute()]
        [DataMember()]
        public HostEventArgument destHost { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault reason { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public DatacenterEventArgument destDatacenter { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public DatastoreEventArgument destDatastore { get; set; }

        public VmFailedMigrateEvent()
        {
        }
    }
}

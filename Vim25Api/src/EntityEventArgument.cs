/*
 * An event argument that holds an entity's name. The twelve XmlInclude attributes register the
 * entity-specific argument types, so XmlSerializer can write and read any of them wherever an
 * EntityEventArgument is declared. Without an entry here, an instance of an unlisted subclass
 * placed in such a member could not be serialized.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ManagedEntityEventArgument))]
    [XmlInclude(typeof(FolderEventArgument))]
    [XmlInclude(typeof(DatacenterEventArgument))]
    [XmlInclude(typeof(ComputeResourceEventArgument))]
    [XmlInclude(typeof(ResourcePoolEventArgument))]
    [XmlInclude(typeof(HostEventArgument))]
    [XmlInclude(typeof(VmEventArgument))]
    [XmlInclude(typeof(DatastoreEventArgument))]
    [XmlInclude(typeof(NetworkEventArgument))]
    [XmlInclude(typeof(AlarmEventArgument))]
    [XmlInclude(typeof(ScheduledTaskEventArgument))]
    [XmlInclude(typeof(DvsEventArgument))]
    public class EntityEventArgument
       : EventArgument
    {
        [DataMember]
        [XmlElement]
        public string name { get; set; }
    }
}

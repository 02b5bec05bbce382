/*
 * VmEvent subtype recording the source host, source datacenter and source datastore as event
 * arguments. Each is a separate reference that XmlSerializer omits when null, so any subset may
 * appear.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    /// <summary>
    /// Registers DrsVmMigratedEvent so XmlSerializer can write it with xsi:type wherever this type
    /// is declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsVmMigratedEvent))]
    [DataContractAttribute()]
    public class VmMigratedEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostEventArgument sourceHost { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public DatacenterEventArgument sourceDatacenter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public DatastoreEventArgument sourceDatastore { get; set; }
    }
}

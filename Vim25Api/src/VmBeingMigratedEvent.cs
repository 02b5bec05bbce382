/*
 * VmEvent subtype recording destination host, datacenter and datastore as event argument objects.
 * Any member left null is omitted from XmlSerializer output.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmBeingMigratedEvent : VmEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostEventArgument destHost {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatacenterEventArgument destDatacenter {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DatastoreEventArgument destDatastore {
            get;
            set;
        }
    }
}

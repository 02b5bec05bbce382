/*
 * Same three destination members as the migrate events, but it derives from VmRelocateSpecEvent
 * instead of VmEvent directly, so it inherits whatever that base holds.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmBeingRelocatedEvent : VmRelocateSpecEvent {
        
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

/*
 * Event record for a completed relocation that extends VmRelocateSpecEvent with a source host,
 * datacenter and datastore. VmRelocateSpecEvent lists this class in XmlInclude, so it can stand in
 * for the base type in XML.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmRelocatedEvent")]
    public partial class VmRelocatedEvent : Vim25Api.VmRelocateSpecEvent {
        
        /// <summary>
        /// This class stores only source locations, while VmRelocateFailedEvent stores
        /// destinations, so the two subtypes share no members of their own. Each argument that is
        /// null is omitted from XML output.
        /// </summary>
        private HostEventArgument sourceHostField;

        private DatacenterEventArgument sourceDatacenterField;

        private DatastoreEventArgument sourceDatastoreField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostEventArgument sourceHost {
            get {
                return this.sourceHostField;
            }
            set {
                this.sourceHostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatacenterEventArgument sourceDatacenter {
            get {
                return this.sourceDatacenterField;
            }
            set {
                this.sourceDatacenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument sourceDatastore {
            get {
                return this.sourceDatastoreField;
            }
            set {
                this.sourceDatastoreField = value;
            }
        }
    }
}

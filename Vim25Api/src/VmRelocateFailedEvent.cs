/*
 * Event record for a failed relocation that extends VmRelocateSpecEvent with a destination host,
 * datacenter and datastore, plus the fault that was raised. VmRelocateSpecEvent names this class
 * in an XmlInclude attribute. That lets the XML serializer carry it where the base type is
 * expected and mark it with xsi:type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmRelocateFailedEvent")]
    public partial class VmRelocateFailedEvent : Vim25Api.VmRelocateSpecEvent {
        
        private HostEventArgument destHostField;

        /// <summary>
        /// reason holds a LocalizedMethodFault. Like the destination arguments, it is a plain
        /// reference, and the XML serializer omits it when it is null.
        /// </summary>
        private LocalizedMethodFault reasonField;

        /// <summary>
        /// The XML serializer writes these elements in the order the properties are declared:
        /// destHost, reason, destDatacenter, destDatastore. Reordering the declarations changes
        /// that element order.
        /// </summary>
        private DatacenterEventArgument destDatacenterField;

        private DatastoreEventArgument destDatastoreField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostEventArgument destHost {
            get {
                return this.destHostField;
            }
            set {
                this.destHostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatacenterEventArgument destDatacenter {
            get {
                return this.destDatacenterField;
            }
            set {
                this.destDatacenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument destDatastore {
            get {
                return this.destDatastoreField;
            }
            set {
                this.destDatastoreField = value;
            }
        }
    }
}

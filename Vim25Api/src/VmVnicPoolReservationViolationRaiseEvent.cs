/*
 * Event record derived from DvsEvent that carries the same key and name strings as
 * VmVnicPoolReservationViolationClearEvent under a different type name.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmVnicPoolReservationViolationRaiseEvent")]
    public partial class VmVnicPoolReservationViolationRaiseEvent : Vim25Api.DvsEvent {
        
        /// <summary>
        /// Neither string is checked, and nothing requires the key and the name to correspond.
        /// Because the members match the Clear event exactly, a receiver must use the type to tell
        /// the two events apart. A null member is left out of XML output.
        /// </summary>
        private string vmVnicResourcePoolKeyField;

        private string vmVnicResourcePoolNameField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vmVnicResourcePoolKey {
            get {
                return this.vmVnicResourcePoolKeyField;
            }
            set {
                this.vmVnicResourcePoolKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vmVnicResourcePoolName {
            get {
                return this.vmVnicResourcePoolNameField;
            }
            set {
                this.vmVnicResourcePoolNameField = value;
            }
        }
    }
}

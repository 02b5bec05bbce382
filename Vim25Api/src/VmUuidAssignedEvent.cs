/*
 * Event record that extends VmEvent with one uuid string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmUuidAssignedEvent")]
    public partial class VmUuidAssignedEvent : Vim25Api.VmEvent {
        
        /// <summary>
        /// uuid is kept as a raw string with no format check, so an ordinal comparison treats two
        /// spellings of the same identifier as different. A null value is omitted from XML output.
        /// </summary>
        private string uuidField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
}

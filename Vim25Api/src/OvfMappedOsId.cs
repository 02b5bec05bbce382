/*
 * Reports during import that an OS id from the OVF was mapped to a target OS. It carries the
 * numeric OVF id and text descriptions of both sides, and is an OvfImport subtype.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfMappedOsId : OvfImport {
        
        /// <summary>
        /// An int always serialized; 0 when never set.
        /// </summary>
        private int ovfIdField;
        
        private string ovfDescriptionField;
        
        /// <summary>
        /// Both descriptions are plain strings, and nothing checks them against ovfId.
        /// </summary>
        private string targetDescriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int ovfId {
            get {
                return this.ovfIdField;
            }
            set {
                this.ovfIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ovfDescription {
            get {
                return this.ovfDescriptionField;
            }
            set {
                this.ovfDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string targetDescription {
            get {
                return this.targetDescriptionField;
            }
            set {
                this.targetDescriptionField = value;
            }
        }
    }
}

/*
 * Holds four optional elements about whatever a port is attached to: a connectedEntity reference,
 * a nicKey, a type string and an addressHint string. DistributedVirtualPort keeps one of these in
 * its connectee property.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchPortConnectee : DynamicData {
        
        /// <summary>
        /// connectedEntity is a reference and may be null, in which case only the string fields
        /// reach the XML.
        /// </summary>
        private ManagedObjectReference connectedEntityField;
        
        private string nicKeyField;
        
        /// <summary>
        /// type is free text with no enum behind it, and the class stores any value, so readers
        /// must handle values they do not know.
        /// </summary>
        private string typeField;
        
        /// <summary>
        /// addressHint is a plain string that nothing here parses or validates, so an empty string
        /// is sent as an empty element.
        /// </summary>
        private string addressHintField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference connectedEntity {
            get {
                return this.connectedEntityField;
            }
            set {
                this.connectedEntityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nicKey {
            get {
                return this.nicKeyField;
            }
            set {
                this.nicKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string addressHint {
            get {
                return this.addressHintField;
            }
            set {
                this.addressHintField = value;
            }
        }
    }
}

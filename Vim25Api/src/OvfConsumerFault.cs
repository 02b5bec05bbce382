/*
 * Holds a fault raised by an OVF consumer as plain data in the urn:vim25 XML namespace. It extends
 * OvfConsumerCallbackFault with an error key, a message and key/value parameters. Each property
 * only stores or returns its field, and each carries both XmlSerializer and DataContractSerializer
 * attributes, so both serializers see the same three members.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfConsumerFault : OvfConsumerCallbackFault {
        
        private string errorKeyField;
        
        private string messageField;
        
        private KeyValue[] paramsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string errorKey {
            get {
                return this.errorKeyField;
            }
            set {
                this.errorKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("params")]
        public KeyValue[] @params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
            }
        }
    }
}

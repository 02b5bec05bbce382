/*
 * Reports a validation failure from an OVF consumer extension as a VmConfigFault subtype. It names
 * the extension by key and name and adds a message. The three strings are plain stored values
 * serialized in the urn:vim25 namespace. Its shape matches OvfConsumerPowerOnFault, except that
 * this type holds message where that one holds description.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfConsumerValidationFault : VmConfigFault {
        
        private string extensionKeyField;
        
        private string extensionNameField;
        
        /// <summary>
        /// Free text; a null message makes XmlSerializer omit the element.
        /// </summary>
        private string messageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string extensionKey {
            get {
                return this.extensionKeyField;
            }
            set {
                this.extensionKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string extensionName {
            get {
                return this.extensionNameField;
            }
            set {
                this.extensionNameField = value;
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
    }
}

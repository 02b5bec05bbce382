/*
 * Reports a power-on fault tied to an OVF consumer extension. It extends InvalidState rather than
 * OvfConsumerCallbackFault and adds the extension's key, its name and a description. All three are
 * plain strings serialized in the urn:vim25 namespace, and XmlSerializer leaves out any that is
 * null.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfConsumerPowerOnFault : InvalidState {
        
        /// <summary>
        /// Key and name are independent fields, and nothing here keeps them consistent with each
        /// other.
        /// </summary>
        private string extensionKeyField;
        
        private string extensionNameField;
        
        private string descriptionField;
        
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}

/*
 * Reports an invalid section through an OvfConsumerCallbackFault subtype. It carries the line
 * number where the problem sits and a text description, and is serialized in the urn:vim25
 * namespace.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfConsumerInvalidSection : OvfConsumerCallbackFault {
        
        /// <summary>
        /// An int with no ShouldSerialize companion, so XmlSerializer always writes it; a value
        /// never set goes out as 0, not as a missing element.
        /// </summary>
        private int lineNumberField;
        
        private string descriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int lineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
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

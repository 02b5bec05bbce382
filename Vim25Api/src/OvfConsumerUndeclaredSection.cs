/*
 * Reports an OVF section type that was not declared and names it in qualifiedSectionType. It is an
 * OvfConsumerCallbackFault subtype serialized in the urn:vim25 namespace.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfConsumerUndeclaredSection : OvfConsumerCallbackFault {
        
        /// <summary>
        /// Kept as one string, so the qualified type travels without being split into parts.
        /// </summary>
        private string qualifiedSectionTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string qualifiedSectionType {
            get {
                return this.qualifiedSectionTypeField;
            }
            set {
                this.qualifiedSectionTypeField = value;
            }
        }
    }
}

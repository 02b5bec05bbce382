/*
 * Base for attribute faults about a bad value, adding the value text to OvfAttribute. Four
 * subtypes further classify the problem and are registered with XmlInclude for XmlSerializer.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidValueConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidValueEmpty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidValueFormatMalformed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidValueReference))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfInvalidValue : OvfAttribute {
        
        /// <summary>
        /// Plain text that is not checked against which subtype is used.
        /// </summary>
        private string valueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

/*
 * Fault type in urn:vim25 that extends OvfUnsupportedAttribute with a value string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnsupportedAttributeValue : OvfUnsupportedAttribute {
        /// <summary>
        /// Added on top of the inherited elementName, attributeName and lineNumber, and omitted
        /// when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value { get; set; }
    }
}

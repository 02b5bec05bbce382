/*
 * Fault type in urn:vim25 that extends OvfUnsupportedPackage with elementName and attributeName
 * strings. Its XmlInclude attribute names OvfUnsupportedAttributeValue, so XmlSerializer accepts
 * that subclass wherever this type is expected.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedAttributeValue))]
    public class OvfUnsupportedAttribute : OvfUnsupportedPackage {
        /// <summary>
        /// The two strings are serialized independently, so either one may be missing from the XML
        /// when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string elementName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string attributeName { get; set; }
    }
}

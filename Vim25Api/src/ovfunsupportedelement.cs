/*
 * Fault type in urn:vim25 that extends OvfUnsupportedPackage with a name string. Its XmlInclude
 * attributes list three subclasses, OvfNoSpaceOnController, OvfUnsupportedElementValue and
 * OvfUnsupportedSection, for XmlSerializer to accept where this type is expected.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfNoSpaceOnController))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedElementValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedSection))]
    public class OvfUnsupportedElement : OvfUnsupportedPackage {
        /// <summary>
        /// Written as a name element, or omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }
}

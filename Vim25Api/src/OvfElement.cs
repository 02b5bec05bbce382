/*
 * Base for faults about one XML element of an OVF package. It adds the element name to the line
 * number inherited from OvfInvalidPackage.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// XmlInclude lists the six subtypes, so XmlSerializer can write and read them with xsi:type
    /// wherever OvfElement is the declared type. A new subtype left off this list fails to
    /// serialize through such a member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfMissingElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfElementInvalidValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnexpectedElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfDuplicateElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfWrongElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfDuplicatedElementBoundary))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfElement : OvfInvalidPackage {
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}

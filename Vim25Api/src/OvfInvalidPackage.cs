/*
 * Base for faults about an invalid OVF package, adding the line number of the problem to OvfFault.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Six XmlInclude entries register the direct subtypes, so XmlSerializer can carry them where
    /// OvfInvalidPackage is declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfWrongNamespace))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConstraint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfXmlFormat))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfInvalidPackage : OvfFault {
        
        /// <summary>
        /// An int always written by XmlSerializer; 0 when no line was set.
        /// </summary>
        private int lineNumberField;
        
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
    }
}

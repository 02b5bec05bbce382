/*
 * Fault base in urn:vim25 that extends OvfFault with an optional lineNumber. It lists seven
 * subclasses through XmlInclude, so XmlSerializer can read and write each of them where this type
 * is expected, marked with its own xsi:type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidVmName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfNoHostNic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfNoSupportedHardwareFamily))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedSubType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedType))]
    public class OvfUnsupportedPackage : OvfFault {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> lineNumber { get; set; }
        
        /// <summary>
        /// XmlSerializer calls this by naming convention. A null lineNumber returns false and no
        /// element is written, while 7 returns true and writes 7.
        /// </summary>
        public bool ShouldSerializelineNumber() {
            return lineNumber.HasValue;
        }
    }
}

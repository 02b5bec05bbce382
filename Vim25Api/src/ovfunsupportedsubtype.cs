/*
 * Fault type in urn:vim25 that extends OvfUnsupportedPackage with three strings and an int
 * deviceType, each written as a child element.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnsupportedSubType : OvfUnsupportedPackage {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string elementName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceId { get; set; }
        /// <summary>
        /// Unlike the inherited nullable lineNumber, this int has no ShouldSerialize partner. It is
        /// always written, as 0 if never set, so a reader cannot tell 0 apart from unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int deviceType { get; set; }
        /// <summary>
        /// A string, unlike deviceType, so it is omitted from the XML when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deviceSubType { get; set; }
    }
}

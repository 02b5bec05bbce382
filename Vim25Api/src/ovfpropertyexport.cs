/*
 * Data contract in urn:vim25 that extends OvfExport with two strings, type and value, each written
 * as its own child element.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfPropertyExport : OvfExport {
        /// <summary>
        /// Both strings are plain reference members. Either one is omitted from the XML when null,
        /// independently of the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value { get; set; }
    }
}

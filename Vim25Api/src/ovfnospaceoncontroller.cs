/*
 * Fault type in urn:vim25 that extends OvfUnsupportedElement with one string, parent.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfNoSpaceOnController : OvfUnsupportedElement {
        /// <summary>
        /// Written as a parent child element. It is left out when null, because the element
        /// attribute does not mark it nullable.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parent { get; set; }
    }
}

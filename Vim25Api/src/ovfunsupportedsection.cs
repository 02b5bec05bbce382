/*
 * Fault type in urn:vim25 that extends OvfUnsupportedElement with an info string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnsupportedSection : OvfUnsupportedElement {
        /// <summary>
        /// Written as an info element next to the inherited name, and left out when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string info { get; set; }
    }
}

/*
 * Fault type in urn:vim25 that extends OvfUnsupportedPackage with name and instanceId strings and
 * an int deviceType.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnsupportedType : OvfUnsupportedPackage {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceId { get; set; }
        /// <summary>
        /// A non-nullable int with no ShouldSerialize method, so the element is always present and
        /// holds 0 when the property was never assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int deviceType { get; set; }
    }
}

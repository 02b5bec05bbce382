/*
 * Fault type in urn:vim25 that extends OvfProperty with one string, qualifier.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfPropertyQualifierIgnored : OvfProperty {
        /// <summary>
        /// This type is a sibling of OvfPropertyQualifier, not a subclass of it, so a check for
        /// that type does not match this one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string qualifier { get; set; }
    }
}

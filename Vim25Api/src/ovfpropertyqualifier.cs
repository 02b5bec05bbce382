/*
 * Fault type in urn:vim25 that extends OvfProperty with one string, qualifier.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfPropertyQualifier : OvfProperty {
        /// <summary>
        /// Written as a qualifier element when set. The sibling types OvfPropertyQualifierDuplicate
        /// and OvfPropertyQualifierIgnored declare the same member separately.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string qualifier { get; set; }
    }
}

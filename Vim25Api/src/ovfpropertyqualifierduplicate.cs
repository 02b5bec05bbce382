/*
 * Fault type in urn:vim25 that extends OvfProperty with one string, qualifier.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfPropertyQualifierDuplicate : OvfProperty {
        /// <summary>
        /// This qualifier member is declared on this type itself rather than inherited from
        /// OvfPropertyQualifier. A null value writes no element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string qualifier { get; set; }
    }
}

/*
 * Fault type in urn:vim25 that extends OvfInvalidPackage with a description string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfXmlFormat : OvfInvalidPackage {
        /// <summary>
        /// A plain string, unlike the LocalizableMessage description on OvfOptionInfo, and omitted
        /// when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description { get; set; }
    }
}

namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Fault for an invalid property in a package, with five subtypes. XmlInclude lists each
    /// subtype so the XML serializer can read and write it as this base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyNetwork))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyQualifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyQualifierDuplicate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyQualifierIgnored))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyValue))]
    public class OvfProperty : OvfInvalidPackage {
        /// <summary>
        /// Property type, taken as a plain string with no check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type { get; set; }
        /// <summary>
        /// Property value, held as a raw string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value { get; set; }
    }
}

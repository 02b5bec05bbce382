/*
 * Adds a label string and a summary string on top of DynamicData, and serves as the declared type
 * for the four subtypes listed on it.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// The XmlInclude list lets XmlSerializer accept and emit those subtypes, marked with xsi:type,
    /// wherever a Description is declared. A subtype left off this list is rejected at
    /// serialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElementDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MethodDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypeDescription))]
    public class Description : DynamicData
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string label { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string summary { get; set; }
    }
}

/*
 * Pairs a method string with an array of DisabledMethodSource entries and derives from no base
 * class. Each sources entry is written as its own sources element with no wrapper.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DisabledMethodInfo
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string method { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DisabledMethodSource[] sources { get; set; }
    }
}

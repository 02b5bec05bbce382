/*
 * Holds a reasonId string and a sourceId string, and is the element type of
 * DisabledMethodInfo.sources. Both are plain strings that XmlSerializer omits when null.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DisabledMethodSource
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reasonId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sourceId { get; set; }
    }
}

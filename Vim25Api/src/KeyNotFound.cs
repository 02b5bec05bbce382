/*
 * Fault type derived from VimFault that adds one string, key, serialized as a key element when
 * non-null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KeyNotFound : VimFault {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string key {
            get;
            set;
        }
    }
}

/*
 * Holds a method string and a reasonId string. It is the item type of the method array in
 * DisableMethodsRequestType, where each instance becomes one method element.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DisabledMethodRequest
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string method { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reasonId { get; set; }
    }
}

/*
 * Serializes a target reference, arrays of entity references and DisabledMethodRequest items, a
 * sourceId string and a sessionScope flag.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DisableMethodsRequestType
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Like method below, this array is flattened, so each item is a separate element named
        /// entity, or method, with no wrapper.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] entity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DisabledMethodRequest[] method { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sourceId { get; set; }
        
        /// <summary>
        /// A plain bool, so it is always written. Leaving it unset sends false, which cannot be
        /// told apart from an explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sessionScope { get; set; }
    }
}

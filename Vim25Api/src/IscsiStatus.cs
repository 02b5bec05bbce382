/*
 * Wraps a status as a single array of LocalizedMethodFault entries in the urn:vim25 namespace.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class IscsiStatus : DynamicData {
        
        /// <summary>
        /// Each entry becomes its own reason element, and a null or empty array writes none.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LocalizedMethodFault[] reason {
            get;
            set;
        }
    }
}

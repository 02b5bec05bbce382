/*
 * Holds only an array of KeyAnyValue properties, written as repeated elements, and a null or empty
 * array writes none.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseManagerEvaluationInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyAnyValue[] properties {
            get;
            set;
        }
    }
}

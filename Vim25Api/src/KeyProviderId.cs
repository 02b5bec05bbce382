/*
 * Wraps one string id as a typed object. KmipClusterInfo, KmipServerSpec and KmipServerStatus each
 * hold one as clusterId.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KeyProviderId : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string id {
            get;
            set;
        }
    }
}

/*
 * Bundles a cluster id, a KmipServerInfo and a password string into one spec. All three are
 * references, so XmlSerializer omits any that are left null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KmipServerSpec : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyProviderId clusterId {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KmipServerInfo info {
            get;
            set;
        }
        
        /// <summary>
        /// password is an ordinary string member and serializes as element text like the others.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string password {
            get;
            set;
        }
    }
}

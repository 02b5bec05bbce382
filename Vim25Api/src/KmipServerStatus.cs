/*
 * Pairs a cluster id and a server name with a ManagedEntityStatus value and a free-text
 * description.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KmipServerStatus : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyProviderId clusterId {
            get;
            set;
        }
        
        /// <summary>
        /// name is a plain string, and nothing here ties it to an entry in any KmipClusterInfo
        /// server list.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedEntityStatus status {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string description {
            get;
            set;
        }
    }
}

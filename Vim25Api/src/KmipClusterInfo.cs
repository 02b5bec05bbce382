/*
 * Groups a KeyProviderId with an array of KmipServerInfo records and default settings for
 * serialization.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class KmipClusterInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KeyProviderId clusterId {
            get;
            set;
        }
        
        /// <summary>
        /// Arrays under XmlElementAttribute are written as repeated sibling elements with no
        /// wrapper, so a null or empty servers array produces no servers element at all.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public KmipServerInfo[] servers {
            get;
            set;
        }
        
        /// <summary>
        /// useAsDefault is a plain bool and is always written, as false when unset.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public bool useAsDefault {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string managementType {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public ManagedObjectReference[] useAsEntityDefault {
            get;
            set;
        }
    }
}

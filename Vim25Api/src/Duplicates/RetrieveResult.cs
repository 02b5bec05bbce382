/*
 * Pairs a token string with an ObjectContent array; with XmlElement on the array, each item
 * becomes a repeated objects element rather than sitting inside one wrapper.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RetrieveResult : DynamicData {
    
        [DataMember]
        [XmlElement]
        public string token {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ObjectContent[] objects {
            get;
            set;
        }
    }
}

/*
 * Extends GuestAuthentication with a token string and a username, both written by XmlSerializer as
 * elements and omitted when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class SAMLTokenAuthentication : GuestAuthentication {
    
        [DataMember]
        [XmlElement]
        public string token {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string username {
            get;
            set;
        }
    }
}

/*
 * Defines a VimFault subtype carrying three strings, containerType, containerName and type, each
 * written as its own element and left out when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceNotAvailable : VimFault {
    
        [DataMember]
        [XmlElement]
        public string containerType {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string containerName {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string type {
            get;
            set;
        }
    }
}

/*
 * Defines a DvsFault subtype carrying an entityName and an entityType string, each written as its
 * own element when not null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RollbackFailure : DvsFault {
    
        [DataMember]
        [XmlElement]
        public string entityName {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string entityType {
            get;
            set;
        }
    }
}

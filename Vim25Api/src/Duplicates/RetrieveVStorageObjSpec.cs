/*
 * Pairs an id of type ID with a datastore reference in a DynamicData subtype; a null datastore is
 * left out of the XML.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RetrieveVStorageObjSpec : DynamicData {
    
        [DataMember]
        [XmlElement]
        public ID id {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ManagedObjectReference datastore {
            get;
            set;
        }
    }
}

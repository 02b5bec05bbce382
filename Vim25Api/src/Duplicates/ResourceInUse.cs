/*
 * Defines a VimFault subtype with type and name strings; XmlInclude registers FilterInUse and
 * QuiesceDatastoreIOForHAFailed so XmlSerializer can read or write them where ResourceInUse is
 * expected.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(FilterInUse))]
    [XmlInclude(typeof(QuiesceDatastoreIOForHAFailed))]
    public class ResourceInUse : VimFault {
    
        [DataMember]
        [XmlElement]
        public string type {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string name {
            get;
            set;
        }
    }
}

/*
 * Extends ResourcePoolEvent with a ChangesInfoEventArgument under configChanges, omitted from the
 * XML when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourcePoolReconfiguredEvent : ResourcePoolEvent {
    
        [DataMember]
        [XmlElement]
        public ChangesInfoEventArgument configChanges {
            get;
            set;
        }
    }
}

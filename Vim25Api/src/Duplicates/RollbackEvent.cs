/*
 * Defines a DvsEvent subtype naming a host and a method as strings, each omitted from the XML when
 * null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RollbackEvent : DvsEvent {
    
        [DataMember]
        [XmlElement]
        public string hostName {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string methodName {
            get;
            set;
        }
    }
}

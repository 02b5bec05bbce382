/*
 * Defines a fault type in the urn:vim25 XML namespace that extends ReplicationFault with two
 * strings, an instanceId string and a vm reference, for use with XmlSerializer and
 * DataContractSerializer.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    /// <summary>
    /// XmlInclude on this class lets XmlSerializer accept a ReplicationVmInProgressFault wherever
    /// this type is declared, marking it with xsi:type.
    /// </summary>
    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(ReplicationVmInProgressFault))]
    public class ReplicationVmFault : ReplicationFault {
    
        [DataMember]
        [XmlElement]
        public string reason {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string state {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string instanceId {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm {
            get;
            set;
        }
    }
}

/*
 * Extends HostDasEvent with a single isolationIp string. Nothing in this class parses or validates
 * the format of that string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostIsolationIpPingFailedEvent : HostDasEvent {
        
        private string isolationIpField;
        
        [DataMember]
        [XmlElement]
        public string isolationIp {
            get {
                return this.isolationIpField;
            }
            set {
                this.isolationIpField = value;
            }
        }
    }
}

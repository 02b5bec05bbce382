/*
 * Extends HostDasEvent with ips, declared as a single string rather than an array. This class does
 * not split or parse it.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMissingNetworksEvent : HostDasEvent {
        
        private string ipsField;
        
        [DataMember]
        [XmlElement]
        public string ips {
            get {
                return this.ipsField;
            }
            set {
                this.ipsField = value;
            }
        }
    }
}

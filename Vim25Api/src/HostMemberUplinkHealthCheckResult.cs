/*
 * Adds an uplinkPortKey string to the base health-check result and registers two further
 * subclasses with XmlInclude. The base includes this class in turn, so XmlSerializer reaches those
 * subclasses even through members typed as HostMemberHealthCheckResult.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VMwareDVSVlanHealthCheckResult))]
    [XmlInclude(typeof(VMwareDVSMtuHealthCheckResult))]
    public class HostMemberUplinkHealthCheckResult : HostMemberHealthCheckResult {
        
        private string uplinkPortKeyField;
        
        [DataMember]
        [XmlElement]
        public string uplinkPortKey {
            get {
                return this.uplinkPortKeyField;
            }
            set {
                this.uplinkPortKeyField = value;
            }
        }
    }
}

/*
 * Base type for health-check results, holding one summary string. Its two XmlInclude attributes
 * register the listed subclasses. That lets XmlSerializer write and read them through a member
 * typed as HostMemberHealthCheckResult, tagging each one with xsi:type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostMemberUplinkHealthCheckResult))]
    [XmlInclude(typeof(VMwareDVSTeamingHealthCheckResult))]
    public class HostMemberHealthCheckResult : DynamicData {
        
        private string summaryField;
        
        [DataMember]
        [XmlElement]
        public string summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
    }
}

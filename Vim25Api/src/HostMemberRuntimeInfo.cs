/*
 * Records one host's member state. It holds a ManagedObjectReference to the host, two pairs of
 * status and detail strings (status/statusDetail and nsxtStatus/nsxtStatusDetail), and an array of
 * health-check results. The status values are plain strings, so any text is accepted. The class
 * enforces no pairing between a status and its detail.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMemberRuntimeInfo : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string statusField;
        
        private string statusDetailField;
        
        /// <summary>
        /// The nsxt pair is independent of status and statusDetail; either pair may be set while
        /// the other is null.
        /// </summary>
        private string nsxtStatusField;
        
        private string nsxtStatusDetailField;
        
        /// <summary>
        /// The array is typed as the base HostMemberHealthCheckResult. Items may be any subclass
        /// registered through XmlInclude, either on the base or through
        /// HostMemberUplinkHealthCheckResult, and each is written with an xsi:type naming its real
        /// type. XmlSerializer throws if it meets a subclass that neither chain registers.
        /// </summary>
        private HostMemberHealthCheckResult[] healthCheckResultField;
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string statusDetail {
            get {
                return this.statusDetailField;
            }
            set {
                this.statusDetailField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string nsxtStatus {
            get {
                return this.nsxtStatusField;
            }
            set {
                this.nsxtStatusField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string nsxtStatusDetail {
            get {
                return this.nsxtStatusDetailField;
            }
            set {
                this.nsxtStatusDetailField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostMemberHealthCheckResult[] healthCheckResult {
            get {
                return this.healthCheckResultField;
            }
            set {
                this.healthCheckResultField = value;
            }
        }
    }
}

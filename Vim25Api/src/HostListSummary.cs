/*
 * Collects a host summary into one record. It holds a ManagedObjectReference to the host, nested
 * hardware, runtime, config and quick-stats objects, an overall status, a reboot flag, custom
 * field values, a management server string, two EVC mode key strings, and optional gateway and TPM
 * attestation parts. No member computes or cross-checks anything: each property only stores and
 * returns its backing field. Keeping runtime, config and overallStatus consistent is therefore up
 * to whatever fills the object. DataContractSerializer and XmlSerializer both read the same public
 * properties.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostListSummary : DynamicData {
        
        /// <summary>
        /// Holds a reference value rather than host data. The hardware, runtime and config members
        /// carry the data alongside it.
        /// </summary>
        private ManagedObjectReference hostField;
        
        private HostHardwareSummary hardwareField;
        
        private HostRuntimeInfo runtimeField;
        
        private HostConfigSummary configField;
        
        /// <summary>
        /// Its counters are nullable and left out of the XML when unset; see
        /// HostListSummaryQuickStats.
        /// </summary>
        private HostListSummaryQuickStats quickStatsField;
        
        /// <summary>
        /// This enum-typed, non-nullable member has no ShouldSerialize method, so XmlSerializer
        /// always writes it. A summary that was never filled goes out with the enum's zero value.
        /// </summary>
        private ManagedEntityStatus overallStatusField;
        
        /// <summary>
        /// This is a non-nullable bool with no ShouldSerialize method, so it is always written. An
        /// unset object reports false, which cannot be told apart from an explicit false.
        /// </summary>
        private bool rebootRequiredField;
        
        /// <summary>
        /// Items are written as repeated flat customValue elements. A null array and an empty array
        /// both write none.
        /// </summary>
        private CustomFieldValue[] customValueField;
        
        /// <summary>
        /// This is free text; nothing in this class parses it as an address.
        /// </summary>
        private string managementServerIpField;
        
        /// <summary>
        /// maxEVCModeKey and currentEVCModeKey are separate strings. This class does not compare
        /// them, and it does not require one to be set when the other is.
        /// </summary>
        private string maxEVCModeKeyField;
        
        private string currentEVCModeKeyField;
        
        /// <summary>
        /// This is optional: a null gateway leaves the gateway element out of the XML. Otherwise it
        /// carries the gatewayType and gatewayId strings from HostListSummaryGatewaySummary.
        /// </summary>
        private HostListSummaryGatewaySummary gatewayField;
        
        /// <summary>
        /// A null value here also writes no element, so older readers never see a tpmAttestation
        /// element that was not filled.
        /// </summary>
        private HostTpmAttestationInfo tpmAttestationField;
        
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
        public HostHardwareSummary hardware {
            get {
                return this.hardwareField;
            }
            set {
                this.hardwareField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostRuntimeInfo runtime {
            get {
                return this.runtimeField;
            }
            set {
                this.runtimeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostConfigSummary config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostListSummaryQuickStats quickStats {
            get {
                return this.quickStatsField;
            }
            set {
                this.quickStatsField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedEntityStatus overallStatus {
            get {
                return this.overallStatusField;
            }
            set {
                this.overallStatusField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public bool rebootRequired {
            get {
                return this.rebootRequiredField;
            }
            set {
                this.rebootRequiredField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public CustomFieldValue[] customValue {
            get {
                return this.customValueField;
            }
            set {
                this.customValueField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string managementServerIp {
            get {
                return this.managementServerIpField;
            }
            set {
                this.managementServerIpField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string maxEVCModeKey {
            get {
                return this.maxEVCModeKeyField;
            }
            set {
                this.maxEVCModeKeyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string currentEVCModeKey {
            get {
                return this.currentEVCModeKeyField;
            }
            set {
                this.currentEVCModeKeyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostListSummaryGatewaySummary gateway {
            get {
                return this.gatewayField;
            }
            set {
                this.gatewayField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostTpmAttestationInfo tpmAttestation {
            get {
                return this.tpmAttestationField;
            }
            set {
                this.tpmAttestationField = value;
            }
        }
    }
}

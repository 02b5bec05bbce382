/*
 * Holds a cluster section's settings: an on/off switch, monitoring and protection modes as
 * strings, failover and admission control settings, default per-VM settings, extra options and
 * heartbeat datastore choices. Value-typed settings are nullable and paired with ShouldSerialize
 * methods, so a caller can set only the fields it wants to change and XmlSerializer writes just
 * those. Reference-typed members follow the same rule by being omitted when null. The same type is
 * used on the read side in ClusterConfigInfoEx and on the change side in ClusterConfigSpec and
 * ClusterConfigSpecEx.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasConfigInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasConfigInfo : DynamicData
    {

        private bool? enabledField;

        [DataMember]
        [XmlElement(ElementName = "enabled")]
        public bool? enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }

        /// <summary>
        /// XmlSerializer looks for ShouldSerialize followed by the exact property name, so this
        /// method must be renamed together with enabled. If the two names drift apart, the method
        /// is ignored and an unset value is written as xsi:nil.
        /// </summary>
        public bool ShouldSerializeenabled()
        {
            return this.enabledField.HasValue;
        }

        /// <summary>
        /// vmMonitoring, hostMonitoring and vmComponentProtecting are strings, so their allowed
        /// values are not enforced here. A null value leaves that element out.
        /// </summary>
        private string vmMonitoringField;

        [DataMember]
        [XmlElement(ElementName = "vmMonitoring")]
        public string vmMonitoring
        {
            get
            {
                return this.vmMonitoringField;
            }
            set
            {
                this.vmMonitoringField = value;
            }
        }

        private string hostMonitoringField;

        [DataMember]
        [XmlElement(ElementName = "hostMonitoring")]
        public string hostMonitoring
        {
            get
            {
                return this.hostMonitoringField;
            }
            set
            {
                this.hostMonitoringField = value;
            }
        }

        private string vmComponentProtectingField;

        [DataMember]
        [XmlElement(ElementName = "vmComponentProtecting")]
        public string vmComponentProtecting
        {
            get
            {
                return this.vmComponentProtectingField;
            }
            set
            {
                this.vmComponentProtectingField = value;
            }
        }

        /// <summary>
        /// failoverLevel sits beside admissionControlPolicy, and both may be set at once. Nothing
        /// in this class checks that they agree or that the level is positive.
        /// </summary>
        private int? failoverLevelField;

        [DataMember]
        [XmlElement(ElementName = "failoverLevel")]
        public int? failoverLevel
        {
            get
            {
                return this.failoverLevelField;
            }
            set
            {
                this.failoverLevelField = value;
            }
        }

        public bool ShouldSerializefailoverLevel()
        {
            return this.failoverLevelField.HasValue;
        }

        /// <summary>
        /// Typed as the base policy. Because ClusterDasAdmissionControlPolicy registers its three
        /// subclasses with XmlInclude, any of them can be assigned here and round-trips with its
        /// xsi:type.
        /// </summary>
        private ClusterDasAdmissionControlPolicy admissionControlPolicyField;

        [DataMember]
        [XmlElement(ElementName = "admissionControlPolicy")]
        public ClusterDasAdmissionControlPolicy admissionControlPolicy
        {
            get
            {
                return this.admissionControlPolicyField;
            }
            set
            {
                this.admissionControlPolicyField = value;
            }
        }

        private bool? admissionControlEnabledField;

        [DataMember]
        [XmlElement(ElementName = "admissionControlEnabled")]
        public bool? admissionControlEnabled
        {
            get
            {
                return this.admissionControlEnabledField;
            }
            set
            {
                this.admissionControlEnabledField = value;
            }
        }

        public bool ShouldSerializeadmissionControlEnabled()
        {
            return this.admissionControlEnabledField.HasValue;
        }

        private ClusterDasVmSettings defaultVmSettingsField;

        [DataMember]
        [XmlElement(ElementName = "defaultVmSettings")]
        public ClusterDasVmSettings defaultVmSettings
        {
            get
            {
                return this.defaultVmSettingsField;
            }
            set
            {
                this.defaultVmSettingsField = value;
            }
        }

        /// <summary>
        /// Each OptionValue becomes a separate option element, written in array order.
        /// </summary>
        private OptionValue[] optionField;

        [DataMember]
        [XmlElement("option")]
        public OptionValue[] option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                this.optionField = value;
            }
        }

        /// <summary>
        /// Managed object references, written as repeated heartbeatDatastore elements.
        /// hBDatastoreCandidatePolicy is a separate string, and nothing here ties the two together.
        /// </summary>
        private ManagedObjectReference[] heartbeatDatastoreField;
        [DataMember(Name = "heartbeatDatastore")]
        [XmlElement("heartbeatDatastore")]
        public ManagedObjectReference[] heartbeatDatastore
        {
            get
            {
                return this.heartbeatDatastoreField;
            }
            set
            {
                this.heartbeatDatastoreField = value;
            }
        }

        private string hBDatastoreCandidatePolicyField;
        [DataMember]
        [XmlElement(ElementName = "hBDatastoreCandidatePolicy")]
        public string hBDatastoreCandidatePolicy
        {
            get
            {
                return this.hBDatastoreCandidatePolicyField;
            }
            set
            {
                this.hBDatastoreCandidatePolicyField = value;
            }
        }
    }
}

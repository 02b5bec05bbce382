/*
 * Groups per-VM settings: a restart priority and an isolation response as strings, an optional
 * restart timeout, and nested tools-monitoring and component-protection settings. It serves both
 * as the default in ClusterDasConfigInfo.defaultVmSettings and as a per-entry override in
 * ClusterDasVmConfigInfo.dasSettings. Each null or unset member is left out of XmlSerializer
 * output.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasVmSettings")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasVmSettings : DynamicData
    {

        /// <summary>
        /// A string here, not the DasVmPriority enum that ClusterDasVmConfigInfo.restartPriority
        /// uses.
        /// </summary>
        private string restartPriorityField;

        [DataMember]
        [XmlElement(ElementName = "restartPriority")]
        public string restartPriority
        {
            get
            {
                return this.restartPriorityField;
            }
            set
            {
                this.restartPriorityField = value;
            }
        }

        /// <summary>
        /// A nullable int with no unit given in the code. The class checks neither sign nor range,
        /// and the ShouldSerialize method below keeps it out of the XML until it is assigned.
        /// </summary>
        private int? restartPriorityTimeoutField;

        [DataMember]
        [XmlElement(ElementName = "restartPriorityTimeout")]
        public int? restartPriorityTimeout
        {
            get
            {
                return this.restartPriorityTimeoutField;
            }
            set
            {
                this.restartPriorityTimeoutField = value;
            }
        }

        public bool ShouldSerializerestartPriorityTimeout()
        {
            return this.restartPriorityTimeoutField.HasValue;
        }

        /// <summary>
        /// Free-text string; any value passes through unchecked.
        /// </summary>
        private string isolationResponseField;

        [DataMember]
        [XmlElement(ElementName = "isolationResponse")]
        public string isolationResponse
        {
            get
            {
                return this.isolationResponseField;
            }
            set
            {
                this.isolationResponseField = value;
            }
        }

        private ClusterVmToolsMonitoringSettings vmToolsMonitoringSettingsField;
        [DataMember]
        [XmlElement(ElementName = "vmToolsMonitoringSettings")]
        public ClusterVmToolsMonitoringSettings vmToolsMonitoringSettings
        {
            get
            {
                return this.vmToolsMonitoringSettingsField;
            }
            set
            {
                this.vmToolsMonitoringSettingsField = value;
            }
        }

        private ClusterVmComponentProtectionSettings vmComponentProtectionSettingsField;
        [DataMember]
        [XmlElement(ElementName = "vmComponentProtectionSettings")]
        public ClusterVmComponentProtectionSettings vmComponentProtectionSettings
        {
            get
            {
                return this.vmComponentProtectionSettingsField;
            }
            set
            {
                this.vmComponentProtectionSettingsField = value;
            }
        }
    }
}

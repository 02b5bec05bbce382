/*
 * Describes a change to a cluster's configuration, extending ComputeResourceConfigSpec so that
 * inherited members are written first, and covering the sections ClusterConfigInfoEx reports.
 * Whole sections such as dasConfig, drsConfig, orchestration or dpmConfig are sent as objects.
 * Per-VM, per-host, rule and group changes are arrays of spec entries, written as repeated sibling
 * elements. Every property is a plain get/set over its field, so a null section or array writes no
 * element with XmlSerializer. inHciWorkflow is the only value-typed member, and its
 * ShouldSerialize method keeps it out of the XML until it is set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterConfigSpecEx")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterConfigSpecEx : ComputeResourceConfigSpec
    {

        private ClusterDasConfigInfo dasConfigField;

        [DataMember]
        [XmlElement(ElementName = "dasConfig")]
        public ClusterDasConfigInfo dasConfig
        {
            get
            {
                return this.dasConfigField;
            }
            set
            {
                this.dasConfigField = value;
            }
        }

        /// <summary>
        /// Each entry is a ClusterDasVmConfigSpec. Its info property holds the
        /// ClusterDasVmConfigInfo, and its ArrayUpdateSpec base members are written before info.
        /// </summary>
        private ClusterDasVmConfigSpec[] dasVmConfigSpecField;

        [DataMember(Name = "dasVmConfigSpec")]
        [XmlElement("dasVmConfigSpec")]
        public ClusterDasVmConfigSpec[] dasVmConfigSpec
        {
            get
            {
                return this.dasVmConfigSpecField;
            }
            set
            {
                this.dasVmConfigSpecField = value;
            }
        }

        private ClusterDrsConfigInfo drsConfigField;

        [DataMember]
        [XmlElement(ElementName = "drsConfig")]
        public ClusterDrsConfigInfo drsConfig
        {
            get
            {
                return this.drsConfigField;
            }
            set
            {
                this.drsConfigField = value;
            }
        }

        private ClusterDrsVmConfigSpec[] drsVmConfigSpecField;

        [DataMember(Name = "drsVmConfigSpec")]
        [XmlElement("drsVmConfigSpec")]
        public ClusterDrsVmConfigSpec[] drsVmConfigSpec
        {
            get
            {
                return this.drsVmConfigSpecField;
            }
            set
            {
                this.drsVmConfigSpecField = value;
            }
        }

        private ClusterRuleSpec[] rulesSpecField;

        [DataMember(Name = "rulesSpec")]
        [XmlElement("rulesSpec")]
        public ClusterRuleSpec[] rulesSpec
        {
            get
            {
                return this.rulesSpecField;
            }
            set
            {
                this.rulesSpecField = value;
            }
        }

        /// <summary>
        /// This is the same type as ClusterConfigInfoEx.orchestration. Per-VM orchestration,
        /// however, goes through vmOrchestrationSpec entries instead of a vmOrchestration array.
        /// </summary>
        private ClusterOrchestrationInfo orchestrationField;

        [DataMember]
        [XmlElement(ElementName = "orchestration")]
        public ClusterOrchestrationInfo orchestration
        {
            get
            {
                return this.orchestrationField;
            }
            set
            {
                this.orchestrationField = value;
            }
        }

        private ClusterVmOrchestrationSpec[] vmOrchestrationSpecField;

        [DataMember(Name = "vmOrchestrationSpec")]
        [XmlElement("vmOrchestrationSpec")]
        public ClusterVmOrchestrationSpec[] vmOrchestrationSpec
        {
            get
            {
                return this.vmOrchestrationSpecField;
            }
            set
            {
                this.vmOrchestrationSpecField = value;
            }
        }

        /// <summary>
        /// This is named dpmConfig here but dpmConfigInfo in ClusterConfigInfoEx, and likewise
        /// vsanConfig versus vsanConfigInfo. Code that copies read settings into a spec has to map
        /// these names by hand.
        /// </summary>
        private ClusterDpmConfigInfo dpmConfigField;

        [DataMember]
        [XmlElement(ElementName = "dpmConfig")]
        public ClusterDpmConfigInfo dpmConfig
        {
            get
            {
                return this.dpmConfigField;
            }
            set
            {
                this.dpmConfigField = value;
            }
        }

        private ClusterDpmHostConfigSpec[] dpmHostConfigSpecField;
        [DataMember(Name = "dpmHostConfigSpec")]
        [XmlElement("dpmHostConfigSpec")]
        public ClusterDpmHostConfigSpec[] dpmHostConfigSpec
        {
            get
            {
                return this.dpmHostConfigSpecField;
            }
            set
            {
                this.dpmHostConfigSpecField = value;
            }
        }

        private VsanClusterConfigInfo vsanConfigField;
        [DataMember]
        [XmlElement(ElementName = "vsanConfig")]
        public VsanClusterConfigInfo vsanConfig
        {
            get
            {
                return this.vsanConfigField;
            }
            set
            {
                this.vsanConfigField = value;
            }
        }

        /// <summary>
        /// Unlike dasVmConfigSpec and dpmHostConfigSpec, whose entries wrap their info in an
        /// ArrayUpdateSpec subclass, these entries are bare VsanHostConfigInfo objects. That is the
        /// same type ClusterConfigInfoEx.vsanHostConfig holds; only the element name differs.
        /// </summary>
        private VsanHostConfigInfo[] vsanHostConfigSpecField;
        [DataMember(Name = "vsanHostConfigSpec")]
        [XmlElement("vsanHostConfigSpec")]
        public VsanHostConfigInfo[] vsanHostConfigSpec
        {
            get
            {
                return this.vsanHostConfigSpecField;
            }
            set
            {
                this.vsanHostConfigSpecField = value;
            }
        }

        private ClusterGroupSpec[] groupSpecField;
        [DataMember]
        [XmlElement("groupSpec")]
        public ClusterGroupSpec[] groupSpec
        {
            get
            {
                return this.groupSpecField;
            }
            set
            {
                this.groupSpecField = value;
            }
        }

        private ClusterInfraUpdateHaConfigInfo infraUpdateHaConfigField;

        [DataMember]
        [XmlElementAttribute]
        public ClusterInfraUpdateHaConfigInfo infraUpdateHaConfig
        {
            get
            {
                return this.infraUpdateHaConfigField;
            }
            set
            {
                this.infraUpdateHaConfigField = value;
            }
        }

        private ClusterProactiveDrsConfigInfo proactiveDrsConfigField;
        [DataMember]
        [XmlElementAttribute]
        public ClusterProactiveDrsConfigInfo proactiveDrsConfig
        {
            get
            {
                return this.proactiveDrsConfigField;
            }
            set
            {
                this.proactiveDrsConfigField = value;
            }
        }

        /// <summary>
        /// Nullable, so that "not set" can be told apart from an explicit false.
        /// </summary>
        private bool? inHciWorkflowField;

        [DataMember]
        [XmlElementAttribute]
        public bool? inHciWorkflow
        {
            get
            {
                return this.inHciWorkflowField;
            }
            set
            {
                this.inHciWorkflowField = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by naming convention before writing inHciWorkflow. With
        /// no value it returns false and the element is skipped; otherwise true or false is
        /// written. Without it, an unset value would go out as an xsi:nil element.
        /// DataContractSerializer does not consult this method.
        /// </summary>
        public bool ShouldSerializeinHciWorkflow()
        {
            return this.inHciWorkflowField.HasValue;
        }

        /// <summary>
        /// This is the same ClusterCryptoConfigInfo type as on the info side, so a value read there
        /// can be assigned here directly. The setter stores the reference, not a copy.
        /// </summary>
        private ClusterCryptoConfigInfo cryptoConfigField;
        [DataMember]
        [XmlElementAttribute]
        public ClusterCryptoConfigInfo cryptoConfig
        {
            get
            {
                return this.cryptoConfigField;
            }
            set
            {
                this.cryptoConfigField = value;
            }
        }
    }
}

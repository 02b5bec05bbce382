/*
 * Carries a cluster's full configuration as a data object that either XmlSerializer or
 * DataContractSerializer can write to and read from the urn:vim25 namespace, extending
 * ComputeResourceConfigInfo. Each property is a plain get/set over a private field, with no
 * checks, copying or defaults, so whatever a caller assigns is exactly what is serialized. Single
 * sections such as dasConfig, drsConfig or orchestration are nested objects. The per-VM, per-host,
 * rule and group lists are arrays written as repeated sibling elements with no wrapper. Any
 * section left null is omitted from XmlSerializer output.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// XmlSerializer writes the properties below in declaration order, after those of
    /// ComputeResourceConfigInfo, so moving a property moves its element. Renaming a property
    /// changes its DataContractSerializer name wherever DataMember has no Name. It changes the XML
    /// name only for infraUpdateHaConfig, proactiveDrsConfig and cryptoConfig, whose XmlElement
    /// attributes give none.
    /// </summary>
    [DataContract(Name = "ClusterConfigInfoEx")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterConfigInfoEx : ComputeResourceConfigInfo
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
        /// Because XmlElement sits on an array, each entry becomes its own dasVmConfig element
        /// directly under this object. A null array and an empty array both write no element at
        /// all, so the two can't be told apart after a round trip.
        /// </summary>
        private ClusterDasVmConfigInfo[] dasVmConfigField;

        [DataMember(Name = "dasVmConfig")]
        [XmlElement("dasVmConfig")]
        public ClusterDasVmConfigInfo[] dasVmConfig
        {
            get
            {
                return this.dasVmConfigField;
            }
            set
            {
                this.dasVmConfigField = value;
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

        private ClusterDrsVmConfigInfo[] drsVmConfigField;

        [DataMember(Name = "drsVmConfig")]
        [XmlElement("drsVmConfig")]
        public ClusterDrsVmConfigInfo[] drsVmConfig
        {
            get
            {
                return this.drsVmConfigField;
            }
            set
            {
                this.drsVmConfigField = value;
            }
        }

        /// <summary>
        /// Entries are typed ClusterRuleInfo, so a subclass such as ClusterDependencyRuleInfo can
        /// be stored here. XmlSerializer can only write or read such an entry if the subtype is
        /// registered with it, for example through XmlInclude, and it then marks the element with
        /// xsi:type.
        /// </summary>
        private ClusterRuleInfo[] ruleField;

        [DataMember]
        [XmlElement("rule")]
        public ClusterRuleInfo[] rule
        {
            get
            {
                return this.ruleField;
            }
            set
            {
                this.ruleField = value;
            }
        }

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

        private ClusterVmOrchestrationInfo[] vmOrchestrationField;

        [DataMember]
        [XmlElement("vmOrchestration")]
        public ClusterVmOrchestrationInfo[] vmOrchestration
        {
            get
            {
                return this.vmOrchestrationField;
            }
            set
            {
                this.vmOrchestrationField = value;
            }
        }

        /// <summary>
        /// The XML names here are dpmConfigInfo and vsanConfigInfo, while ClusterConfigSpecEx uses
        /// dpmConfig and vsanConfig for the same types. Values must therefore be moved between the
        /// two classes property by property, not by element name.
        /// </summary>
        private ClusterDpmConfigInfo dpmConfigInfoField;

        [DataMember]
        [XmlElement(ElementName = "dpmConfigInfo")]
        public ClusterDpmConfigInfo dpmConfigInfo
        {
            get
            {
                return this.dpmConfigInfoField;
            }
            set
            {
                this.dpmConfigInfoField = value;
            }
        }

        private ClusterDpmHostConfigInfo[] dpmHostConfigField;

        [DataMember(Name = "dpmHostConfig")]
        [XmlElement("dpmHostConfig")]
        public ClusterDpmHostConfigInfo[] dpmHostConfig
        {
            get
            {
                return this.dpmHostConfigField;
            }
            set
            {
                this.dpmHostConfigField = value;
            }
        }

        private VsanClusterConfigInfo vsanConfigInfoField;

        [DataMember]
        [XmlElement(ElementName = "vsanConfigInfo")]
        public VsanClusterConfigInfo vsanConfigInfo
        {
            get
            {
                return this.vsanConfigInfoField;
            }
            set
            {
                this.vsanConfigInfoField = value;
            }
        }

        private VsanHostConfigInfo[] vsanHostConfigField;

        [DataMember(Name = "vsanHostConfig")]
        [XmlElement("vsanHostConfig")]
        public VsanHostConfigInfo[] vsanHostConfig
        {
            get
            {
                return this.vsanHostConfigField;
            }
            set
            {
                this.vsanHostConfigField = value;
            }
        }

        private ClusterGroupInfo[] groupField;
        [DataMember]
        [XmlElement("group")]
        public ClusterGroupInfo[] group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }

        private ClusterInfraUpdateHaConfigInfo infraUpdateHaConfigField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute]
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
        [System.Xml.Serialization.XmlElementAttribute]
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
        /// This is the same ClusterCryptoConfigInfo type as ClusterConfigSpecEx.cryptoConfig, so a
        /// value read here can be assigned there directly. The setter keeps the reference itself,
        /// so a later change to that object shows through both.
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

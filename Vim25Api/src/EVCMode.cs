/*
 * Extends ElementDescription with four arrays of host and virtual machine feature types, a vendor
 * string, a track string array and an int vendorTier. The arrays and track are written flattened,
 * one element per item. vendor, track and vendorTier are marked EmitDefaultValue=false, so
 * DataContractSerializer drops them at their defaults.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCMode : ElementDescription {

        private HostCpuIdInfo[] guaranteedCPUFeaturesField;

        private HostFeatureCapability[] featureCapabilityField;

        private HostFeatureMask[] featureMaskField;

        private VirtualMachineFeatureRequirement[] featureRequirementField;

        private string vendorField;

        private string[] trackField;

        private int vendorTierField;

        /// <summary>
        /// With an unnamed XmlElement attribute on an array, each HostCpuIdInfo becomes its own
        /// guaranteedCPUFeatures element; the three arrays below follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostCpuIdInfo[] guaranteedCPUFeatures {
            get {
                return this.guaranteedCPUFeaturesField;
            }
            set {
                this.guaranteedCPUFeaturesField = value;
                this.RaisePropertyChanged("guaranteedCPUFeatures");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostFeatureCapability[] featureCapability {
            get {
                return this.featureCapabilityField;
            }
            set {
                this.featureCapabilityField = value;
                this.RaisePropertyChanged("featureCapability");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostFeatureMask[] featureMask {
            get {
                return this.featureMaskField;
            }
            set {
                this.featureMaskField = value;
                this.RaisePropertyChanged("featureMask");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineFeatureRequirement[] featureRequirement {
            get {
                return this.featureRequirementField;
            }
            set {
                this.featureRequirementField = value;
                this.RaisePropertyChanged("featureRequirement");
            }
        }

        /// <summary>
        /// EmitDefaultValue=false makes DataContractSerializer skip a null vendor instead of
        /// writing nil; XmlSerializer skips a null string in either case.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
                this.RaisePropertyChanged("vendor");
            }
        }

        /// <summary>
        /// track is flattened into repeated track elements, so an array of two strings becomes two
        /// sibling track elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("track")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] track {
            get {
                return this.trackField;
            }
            set {
                this.trackField = value;
                this.RaisePropertyChanged("track");
            }
        }

        /// <summary>
        /// The default for an int is 0, so DataContractSerializer omits vendorTier when it is 0.
        /// XmlSerializer has no ShouldSerializevendorTier method and writes the element, 0
        /// included. To a DataContract reader, a tier of 0 and an unset tier therefore look the
        /// same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int vendorTier {
            get {
                return this.vendorTierField;
            }
            // As in every setter here, the field is assigned before RaisePropertyChanged runs and
            // no equality check is made, so assigning 5 twice raises it twice.
            set {
                this.vendorTierField = value;
                this.RaisePropertyChanged("vendorTier");
            }
        }
    }
}

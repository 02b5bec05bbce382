/*
 * Holds a cluster-wide section: an on/off switch, an enableVmBehaviorOverrides flag, a default
 * DrsBehavior, an int rate, a scaleDescendantsShares string and extra options. Each value-typed
 * member is nullable with a ShouldSerialize method, so a partial object sends only what was set.
 * String and array members are skipped when null. The same type is reported in
 * ClusterConfigInfoEx.drsConfig and sent in both spec classes.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDrsConfigInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDrsConfigInfo : DynamicData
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

        public bool ShouldSerializeenabled()
        {
            return this.enabledField.HasValue;
        }

        private bool? enableVmBehaviorOverridesField;

        [DataMember]
        [XmlElement(ElementName = "enableVmBehaviorOverrides")]
        public bool? enableVmBehaviorOverrides
        {
            get
            {
                return this.enableVmBehaviorOverridesField;
            }
            set
            {
                this.enableVmBehaviorOverridesField = value;
            }
        }

        public bool ShouldSerializeenableVmBehaviorOverrides()
        {
            return this.enableVmBehaviorOverridesField.HasValue;
        }

        /// <summary>
        /// XmlSerializer throws when writing a DrsBehavior value that the enum does not define, and
        /// a name not in the enum makes reading fail.
        /// </summary>
        private DrsBehavior? defaultVmBehaviorField;

        [DataMember]
        [XmlElement(ElementName = "defaultVmBehavior")]
        public DrsBehavior? defaultVmBehavior
        {
            get
            {
                return this.defaultVmBehaviorField;
            }
            set
            {
                this.defaultVmBehaviorField = value;
            }
        }

        public bool ShouldSerializedefaultVmBehavior()
        {
            return this.defaultVmBehaviorField.HasValue;
        }

        /// <summary>
        /// No range check is made. A value is written exactly as assigned, and an unset one is left
        /// out rather than sent as 0.
        /// </summary>
        private int? vmotionRateField;

        [DataMember]
        [XmlElement(ElementName = "vmotionRate")]
        public int? vmotionRate
        {
            get
            {
                return this.vmotionRateField;
            }
            set
            {
                this.vmotionRateField = value;
            }
        }

        public bool ShouldSerializevmotionRate()
        {
            return this.vmotionRateField.HasValue;
        }

        /// <summary>
        /// A string rather than an enum, so its values are not checked here.
        /// </summary>
        private string scaleDescendantsSharesField;

        [DataMember]
        [XmlElement(ElementName = "scaleDescendantsShares")]
        public string scaleDescendantsShares
        {
            get
            {
                return this.scaleDescendantsSharesField;
            }
            set
            {
                this.scaleDescendantsSharesField = value;
            }
        }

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
    }
}

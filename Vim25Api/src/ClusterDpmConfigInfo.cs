/*
 * Holds a cluster-wide section: an on/off switch, a default behavior from the DpmBehavior enum, an
 * int rate and extra options. The three value-typed members are nullable with matching
 * ShouldSerialize methods, so only assigned values are written. Options go out as repeated option
 * elements.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDpmConfigInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDpmConfigInfo : DynamicData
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

        /// <summary>
        /// XmlSerializer can't write a DpmBehavior value that the enum does not define, and an
        /// unknown name in a response makes reading fail.
        /// </summary>
        private DpmBehavior? defaultDpmBehaviorField;

        [DataMember]
        [XmlElement(ElementName = "defaultDpmBehavior")]
        public DpmBehavior? defaultDpmBehavior
        {
            get
            {
                return this.defaultDpmBehaviorField;
            }
            set
            {
                this.defaultDpmBehaviorField = value;
            }
        }

        public bool ShouldSerializedefaultDpmBehavior()
        {
            return this.defaultDpmBehaviorField.HasValue;
        }

        /// <summary>
        /// No range is enforced here. Any int that is assigned, including 0 or a negative value, is
        /// written as given.
        /// </summary>
        private int? hostPowerActionRateField;

        [DataMember]
        [XmlElement(ElementName = "hostPowerActionRate")]
        public int? hostPowerActionRate
        {
            get
            {
                return this.hostPowerActionRateField;
            }
            set
            {
                this.hostPowerActionRateField = value;
            }
        }

        public bool ShouldSerializehostPowerActionRate()
        {
            return this.hostPowerActionRateField.HasValue;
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

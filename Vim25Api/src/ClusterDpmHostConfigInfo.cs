/*
 * Holds per-host overrides keyed by a ManagedObjectReference: an optional enabled flag and an
 * optional DpmBehavior. It appears as a list in ClusterConfigInfoEx.dpmHostConfig and is wrapped
 * in ClusterDpmHostConfigSpec for changes.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDpmHostConfigInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDpmHostConfigInfo : DynamicData
    {
        private ManagedObjectReference keyField;
        [DataMember]
        [XmlElement(ElementName = "key")]
        public ManagedObjectReference key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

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
        /// The ShouldSerialize methods leave out enabled and behavior until they are set. An entry
        /// with only key set therefore sends just the key.
        /// </summary>
        public bool ShouldSerializeenabled()
        {
            return this.enabledField.HasValue;
        }

        private DpmBehavior? behaviorField;

        [DataMember]
        [XmlElement(ElementName = "behavior")]
        public DpmBehavior? behavior
        {
            get
            {
                return this.behaviorField;
            }
            set
            {
                this.behaviorField = value;
            }
        }

        public bool ShouldSerializebehavior()
        {
            return this.behaviorField.HasValue;
        }
    }
}

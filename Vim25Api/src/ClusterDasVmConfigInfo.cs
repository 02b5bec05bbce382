/*
 * Holds per-entry settings keyed by a ManagedObjectReference, combining two optional value-typed
 * settings with a nested ClusterDasVmSettings. It is listed directly in
 * ClusterConfigInfoEx.dasVmConfig and is wrapped by ClusterDasVmConfigSpec for changes.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasVmConfigInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasVmConfigInfo : DynamicData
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

        /// <summary>
        /// Typed as the DasVmPriority enum, while ClusterDasVmSettings.restartPriority is a string.
        /// XmlSerializer throws on a value not defined in the enum, on writing and on reading, so
        /// the two can't be copied into each other without a conversion.
        /// </summary>
        private DasVmPriority? restartPriorityField;

        [DataMember]
        [XmlElement(ElementName = "restartPriority")]
        public DasVmPriority? restartPriority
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

        public bool ShouldSerializerestartPriority()
        {
            return this.restartPriorityField.HasValue;
        }

        private bool? powerOffOnIsolationField;

        [DataMember]
        [XmlElement(ElementName = "powerOffOnIsolation")]
        public bool? powerOffOnIsolation
        {
            get
            {
                return this.powerOffOnIsolationField;
            }
            set
            {
                this.powerOffOnIsolationField = value;
            }
        }

        /// <summary>
        /// Same pattern as restartPriority: true or false is written only once a value has been
        /// set.
        /// </summary>
        public bool ShouldSerializepowerOffOnIsolation()
        {
            return this.powerOffOnIsolationField.HasValue;
        }

        private ClusterDasVmSettings dasSettingsField;
        [DataMember]
        [XmlElement(ElementName = "dasSettings")]
        public ClusterDasVmSettings dasSettings
        {
            get
            {
                return this.dasSettingsField;
            }
            set
            {
                this.dasSettingsField = value;
            }
        }
    }
}

/*
 * Pairs a ManagedObjectReference named vm with an int slot count, forming one entry of
 * ClusterDasFailoverLevelAdvancedRuntimeInfo.vmsRequiringMultipleSlots.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasFailoverLevelAdvancedRuntimeInfoVmSlots")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasFailoverLevelAdvancedRuntimeInfoVmSlots : DynamicData
    {
        private ManagedObjectReference vmField;
        [DataMember]
        [XmlElement(ElementName = "vm")]
        public ManagedObjectReference vm
        {
            get
            {
                return this.vmField;
            }
            set
            {
                this.vmField = value;
            }
        }

        /// <summary>
        /// Non-nullable, so it is always written and is 0 if unset. Nothing here enforces a value
        /// above 1.
        /// </summary>
        private int slotsField;
        [DataMember]
        [XmlElement(ElementName = "slots")]
        public int slots
        {
            get
            {
                return this.slotsField;
            }
            set
            {
                this.slotsField = value;
            }
        }
    }
}

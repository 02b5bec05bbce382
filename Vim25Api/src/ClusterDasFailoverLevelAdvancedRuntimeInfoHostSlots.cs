/*
 * Pairs a host reference with an int slot count, forming one entry of
 * ClusterDasFailoverLevelAdvancedRuntimeInfo.hostSlots.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasFailoverLevelAdvancedRuntimeInfoHostSlots")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasFailoverLevelAdvancedRuntimeInfoHostSlots : DynamicData
    {
        private ManagedObjectReference hostField;

        [DataMember]
        [XmlElement(ElementName = "host")]
        public ManagedObjectReference host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }

        /// <summary>
        /// slots is non-nullable with no ShouldSerialize method, so it is always written. It is 0
        /// if never set, or if the element is missing when read.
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

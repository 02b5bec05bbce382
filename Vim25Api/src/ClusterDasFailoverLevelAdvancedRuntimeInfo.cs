/*
 * Extends ClusterDasAdvancedRuntimeInfo with slot figures: the size of one slot, cluster-wide
 * slot, VM and host counts, and per-host and per-VM slot lists. It is only a container, and none
 * of the totals are computed or checked against the lists. For instance, nothing here makes
 * usedSlots plus unreservedSlots equal totalSlots. ClusterDasAdvancedRuntimeInfo lists this class
 * in XmlInclude, so it can be received where the base type is declared.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasFailoverLevelAdvancedRuntimeInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasFailoverLevelAdvancedRuntimeInfo : ClusterDasAdvancedRuntimeInfo
    {
        /// <summary>
        /// The slot size record; a null value leaves the element out.
        /// </summary>
        private ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo slotInfoField;

        [DataMember]
        [XmlElement(ElementName = "slotInfo")]
        public ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo slotInfo
        {
            get
            {
                return this.slotInfoField;
            }
            set
            {
                this.slotInfoField = value;
            }
        }

        /// <summary>
        /// The six int counters are non-nullable and have no ShouldSerialize method. They are
        /// therefore always written, and they read back as 0 when their element is missing.
        /// </summary>
        private int totalSlotsField;

        [DataMember]
        [XmlElement(ElementName = "totalSlots")]
        public int totalSlots
        {
            get
            {
                return this.totalSlotsField;
            }
            set
            {
                this.totalSlotsField = value;
            }
        }

        private int usedSlotsField;

        [DataMember]
        [XmlElement(ElementName = "usedSlots")]
        public int usedSlots
        {
            get
            {
                return this.usedSlotsField;
            }
            set
            {
                this.usedSlotsField = value;
            }
        }

        private int unreservedSlotsField;

        [DataMember]
        [XmlElement(ElementName = "unreservedSlots")]
        public int unreservedSlots
        {
            get
            {
                return this.unreservedSlotsField;
            }
            set
            {
                this.unreservedSlotsField = value;
            }
        }

        private int totalVmsField;

        [DataMember]
        [XmlElement(ElementName = "totalVms")]
        public int totalVms
        {
            get
            {
                return this.totalVmsField;
            }
            set
            {
                this.totalVmsField = value;
            }
        }

        private int totalHostsField;

        [DataMember]
        [XmlElement(ElementName = "totalHosts")]
        public int totalHosts
        {
            get
            {
                return this.totalHostsField;
            }
            set
            {
                this.totalHostsField = value;
            }
        }

        private int totalGoodHostsField;

        [DataMember]
        [XmlElement(ElementName = "totalGoodHosts")]
        public int totalGoodHosts
        {
            get
            {
                return this.totalGoodHostsField;
            }
            set
            {
                this.totalGoodHostsField = value;
            }
        }

        /// <summary>
        /// One entry per host, each with its slot count. The array is not keyed, so finding a host
        /// means scanning the entries by their host reference.
        /// </summary>
        private ClusterDasFailoverLevelAdvancedRuntimeInfoHostSlots[] hostSlotsField;

        [DataMember]
        [XmlElement("hostSlots")]
        public ClusterDasFailoverLevelAdvancedRuntimeInfoHostSlots[] hostSlots
        {
            get
            {
                return this.hostSlotsField;
            }
            set
            {
                this.hostSlotsField = value;
            }
        }

        /// <summary>
        /// Unlike hostSlots, this DataMember carries an explicit Name, but both resolve to the
        /// property name. The entries pair VM references with slot counts.
        /// </summary>
        private ClusterDasFailoverLevelAdvancedRuntimeInfoVmSlots[] vmsRequiringMultipleSlotsField;
        [DataMember(Name = "vmsRequiringMultipleSlots")]
        [XmlElement("vmsRequiringMultipleSlots")]
        public ClusterDasFailoverLevelAdvancedRuntimeInfoVmSlots[] vmsRequiringMultipleSlots
        {
            get
            {
                return this.vmsRequiringMultipleSlotsField;
            }
            set
            {
                this.vmsRequiringMultipleSlotsField = value;
            }
        }
    }
}

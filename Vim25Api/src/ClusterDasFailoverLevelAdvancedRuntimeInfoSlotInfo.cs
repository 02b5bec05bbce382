/*
 * Gives the size of one slot as three ints, numVcpus, cpuMHz and memoryMB. None of them is
 * nullable, so all three are always written, as 0 when unset.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo : DynamicData
    {
        private int numVcpusField;
        [DataMember]
        [XmlElement(ElementName = "numVcpus")]
        public int numVcpus
        {
            get
            {
                return this.numVcpusField;
            }
            set
            {
                this.numVcpusField = value;
            }
        }

        private int cpuMHzField;
        [DataMember]
        [XmlElement(ElementName = "cpuMHz")]
        public int cpuMHz
        {
            get
            {
                return this.cpuMHzField;
            }
            set
            {
                this.cpuMHzField = value;
            }
        }

        /// <summary>
        /// The unit is part of the name, so 2 GB of memory is stored as 2048. An int tops out at
        /// 2147483647, and nothing here checks for negative values.
        /// </summary>
        private int memoryMBField;
        [DataMember]
        [XmlElement(ElementName = "memoryMB")]
        public int memoryMB
        {
            get
            {
                return this.memoryMBField;
            }
            set
            {
                this.memoryMBField = value;
            }
        }
    }
}

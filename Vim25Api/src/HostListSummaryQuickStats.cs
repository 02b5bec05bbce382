/*
 * Holds six optional int counters. Each is a nullable int so that "not reported" stays distinct
 * from 0. Each counter has a matching ShouldSerialize method, which XmlSerializer finds by naming
 * convention. The method returns HasValue, so a null counter produces no element at all.
 * DataContractSerializer ignores those methods and writes null members as nil elements.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostListSummaryQuickStats : DynamicData {
        
        /// <summary>
        /// A null value means the counter was not reported. A value of 0 is a real reading and is
        /// serialized.
        /// </summary>
        private int? overallCpuUsageField;
        
        private int? overallMemoryUsageField;
        
        private int? distributedCpuFairnessField;
        
        private int? distributedMemoryFairnessField;
        
        private int? availablePMemCapacityField;
        
        private int? uptimeField;
        
        [DataMember]
        [XmlElement]
        public int? overallCpuUsage {
            get {
                return this.overallCpuUsageField;
            }
            set {
                this.overallCpuUsageField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int? overallMemoryUsage {
            get {
                return this.overallMemoryUsageField;
            }
            set {
                this.overallMemoryUsageField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int? distributedCpuFairness {
            get {
                return this.distributedCpuFairnessField;
            }
            set {
                this.distributedCpuFairnessField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int? distributedMemoryFairness {
            get {
                return this.distributedMemoryFairnessField;
            }
            set {
                this.distributedMemoryFairnessField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int? availablePMemCapacity {
            get {
                return this.availablePMemCapacityField;
            }
            set {
                this.availablePMemCapacityField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int? uptime {
            get {
                return this.uptimeField;
            }
            set {
                this.uptimeField = value;
            }
        }
        
        /// <summary>
        /// The method name must be ShouldSerialize followed by the exact property name, including
        /// case. If overallCpuUsage is renamed without renaming this method, XmlSerializer stops
        /// calling it and the null omission is lost.
        /// </summary>
        public bool ShouldSerializeoverallCpuUsage() {
            return this.overallCpuUsage.HasValue;
        }
        
        public bool ShouldSerializeoverallMemoryUsage() {
            return this.overallMemoryUsage.HasValue;
        }
        
        /// <summary>
        /// The fairness counters follow the same pattern. For example, distributedCpuFairness =
        /// null writes no element, while 0 writes an element holding 0.
        /// </summary>
        public bool ShouldSerializedistributedCpuFairness() {
            return this.distributedCpuFairness.HasValue;
        }
        
        public bool ShouldSerializedistributedMemoryFairness() {
            return this.distributedMemoryFairness.HasValue;
        }
        
        public bool ShouldSerializeavailablePMemCapacity() {
            return this.availablePMemCapacity.HasValue;
        }
        
        /// <summary>
        /// uptime follows the same rule: it is omitted when null and written for any value,
        /// including 0.
        /// </summary>
        public bool ShouldSerializeuptime() {
            return this.uptime.HasValue;
        }
    }
}

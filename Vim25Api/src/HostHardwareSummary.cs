/*
 * Summarizes a host's vendor, model, uuid, memory, CPU and adapter counts in one serializable data
 * object. Every value-typed member is always written and defaults to 0 when unset, so a zero count
 * cannot be told apart from a missing one.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostHardwareSummary : DynamicData {
        [DataMember]
        [XmlElement]
        public string vendor {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string model {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string uuid {
            get;
            set;
        }
        /// <summary>
        /// Each entry is written as a repeated otherIdentifyingInfo element, and a null array
        /// writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostSystemIdentificationInfo[] otherIdentifyingInfo {
            get;
            set;
        }
        /// <summary>
        /// This is a long, so memory values larger than the int range still fit.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long memorySize {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string cpuModel {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public int cpuMhz {
            get;
            set;
        }
        /// <summary>
        /// The three CPU counts are shorts, so each one holds values only up to 32767.
        /// </summary>
        [DataMember]
        [XmlElement]
        public short numCpuPkgs {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public short numCpuCores {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public short numCpuThreads {
            get;
            set;
        }
        /// <summary>
        /// Like numHBAs below, this is a non-nullable int that is always serialized.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int numNics {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public int numHBAs {
            get;
            set;
        }
        public HostHardwareSummary() {
        }
    }
}

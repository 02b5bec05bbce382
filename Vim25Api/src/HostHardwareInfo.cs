/*
 * Aggregates a host's hardware description, covering system, CPU, memory, NUMA, PCI, BIOS and
 * other info objects, into one serializable data object. Reference-typed members that are null are
 * left out of the XML, while the value-typed memorySize is always written. The optional smcPresent
 * flag appears only when it has a value.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostHardwareInfo : DynamicData {
        [DataMember]
        [XmlElement]
        public HostSystemInfo systemInfo {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostCpuPowerManagementInfo cpuPowerManagementInfo {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostCpuInfo cpuInfo {
            get;
            set;
        }
        /// <summary>
        /// Each package is written as a repeated cpuPkg element, and a null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostCpuPackage[] cpuPkg {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable long, so it is always written, and it is 0 if never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long memorySize {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostNumaInfo numaInfo {
            get;
            set;
        }
        /// <summary>
        /// This is a nullable bool, so three states can be told apart: true, false and unknown.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool? smcPresent {
            get;
            set;
        }
        /// <summary>
        /// A null smcPresent makes this return false, so the XML output has no smcPresent element.
        /// </summary>
        public bool ShouldSerializesmcPresent() {
            return smcPresent.HasValue;
        }
        /// <summary>
        /// Each PCI device becomes its own pciDevice element with no wrapper element around the
        /// set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostPciDevice[] pciDevice {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostCpuIdInfo[] cpuFeature {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostBIOSInfo biosInfo {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostReliableMemoryInfo reliableMemoryInfo {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostPersistentMemoryInfo persistentMemoryInfo {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostSgxInfo sgxInfo {
            get;
            set;
        }
        public HostHardwareInfo() {
        }
    }
}

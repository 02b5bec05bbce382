/*
 * Collects status entries for memory, CPU and storage into three arrays.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostHardwareStatusInfo : DynamicData {
        /// <summary>
        /// The memory and CPU arrays use the base element type, so with the XmlInclude on
        /// HostHardwareElementInfo they may also hold storage entries, written with xsi:type.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostHardwareElementInfo[] memoryStatusInfo {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostHardwareElementInfo[] cpuStatusInfo {
            get;
            set;
        }
        /// <summary>
        /// This array is typed as the subclass, so it accepts only storage element entries.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostStorageElementInfo[] storageStatusInfo {
            get;
            set;
        }
        public HostHardwareStatusInfo() {
        }
    }
}

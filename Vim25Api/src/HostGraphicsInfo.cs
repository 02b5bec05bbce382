/*
 * Describes one graphics device by name, vendor, PCI id, type and memory size, plus references to
 * the VMs linked to it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostGraphicsInfo : DynamicData {
        [DataMember]
        [XmlElement]
        public string deviceName {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string vendorName {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string pciId {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string graphicsType {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable long, so it is always written, and it is 0 when unset.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long memorySizeInKB {
            get;
            set;
        }
        /// <summary>
        /// Each reference is written as a repeated vm element, and a null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ManagedObjectReference[] vm {
            get;
            set;
        }
        public HostGraphicsInfo() {
        }
    }
}

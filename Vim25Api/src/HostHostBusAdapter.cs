/*
 * Describes one host bus adapter with its key, device, bus, status, model, driver, PCI and
 * protocol strings. It also acts as the base type for several adapter kinds. The XmlInclude list
 * lets the XML serializer carry any of those subclasses through a member typed as this class, and
 * each one is tagged with xsi:type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(HostParallelScsiHba))]
    [XmlInclude(typeof(HostSerialAttachedHba))]
    [XmlInclude(typeof(HostBlockHba))]
    [XmlInclude(typeof(HostFibreChannelHba))]
    [XmlInclude(typeof(HostInternetScsiHba))]
    [XmlInclude(typeof(HostPcieHba))]
    [XmlInclude(typeof(HostRdmaHba))]
    public class HostHostBusAdapter : DynamicData {
        /// <summary>
        /// The key, device, status, model, driver, pci and storageProtocol members are strings, so
        /// each one is omitted from XML when it is null.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string key {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string device {
            get;
            set;
        }
        /// <summary>
        /// This is a non-nullable int, so it is always written, and it is 0 when unset.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int bus {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string status {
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
        public string driver {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string pci {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string storageProtocol {
            get;
            set;
        }
        public HostHostBusAdapter() {
        }
    }
}

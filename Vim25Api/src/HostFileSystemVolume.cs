/*
 * Holds one host file-system volume's type, name and capacity as a data object that the XML and
 * data-contract serializers both map to elements in the urn:vim25 namespace.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(HostLocalFileSystemVolume))]
    [XmlInclude(typeof(HostVfatVolume))]
    [XmlInclude(typeof(HostNasVolume))]
    [XmlInclude(typeof(HostPMemVolume))]
    [XmlInclude(typeof(HostVffsVolume))]
    [XmlInclude(typeof(HostVmfsVolume))]
    [XmlInclude(typeof(HostVvolVolume))]
    public class HostFileSystemVolume : DynamicData {
        [DataMember]
        [XmlElement]
        public string type {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string name {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public long capacity {
            get;
            set;
        }
        public HostFileSystemVolume() {
        }
    }
}

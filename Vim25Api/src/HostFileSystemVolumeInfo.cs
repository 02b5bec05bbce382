/*
 * Groups a list of volume type strings with an array of mount records, both serialized as plain
 * elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostFileSystemVolumeInfo : DynamicData {
        /// <summary>
        /// With XmlElement on an array, each item becomes its own repeated element with no wrapper,
        /// and a null array writes nothing.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] volumeTypeList {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public HostFileSystemMountInfo[] mountInfo {
            get;
            set;
        }
        public HostFileSystemVolumeInfo() {
        }
    }
}

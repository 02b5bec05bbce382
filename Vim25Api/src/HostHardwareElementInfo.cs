/*
 * Holds a hardware element's name and status description, and also serves as a base for a
 * storage-specific subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(HostStorageElementInfo))]
    public class HostHardwareElementInfo : DynamicData {
        [DataMember]
        [XmlElement]
        public string name {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public ElementDescription status {
            get;
            set;
        }
        public HostHardwareElementInfo() {
        }
    }
}

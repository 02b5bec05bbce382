/*
 * Holds three non-nullable bools, available, active and config, that are always serialized and
 * read false when never set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostHyperThreadScheduleInfo : DynamicData {
        [DataMember]
        [XmlElement]
        public bool available {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public bool active {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public bool config {
            get;
            set;
        }
        public HostHyperThreadScheduleInfo() {
        }
    }
}

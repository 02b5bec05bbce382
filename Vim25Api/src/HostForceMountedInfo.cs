/*
 * Holds two non-nullable flags, persist and mounted, that are always serialized and default to
 * false when they are never set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostForceMountedInfo : DynamicData {
        [DataMember]
        [XmlElement]
        public bool persist {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public bool mounted {
            get;
            set;
        }
        public HostForceMountedInfo() {
        }
    }
}

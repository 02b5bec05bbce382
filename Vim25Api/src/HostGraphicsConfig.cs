/*
 * Holds a default graphics type, a shared assignment policy string and per-device type overrides.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostGraphicsConfig : DynamicData {
        [DataMember]
        [XmlElement]
        public string hostDefaultGraphicsType {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string sharedPassthruAssignmentPolicy {
            get;
            set;
        }
        /// <summary>
        /// Each entry pairs a device id with a graphics type, written as repeated deviceType
        /// elements.
        /// </summary>
        [DataMember]
        [XmlElement]
        public HostGraphicsConfigDeviceType[] deviceType {
            get;
            set;
        }
        public HostGraphicsConfig() {
        }
    }
}

/*
 * Maps one device id string to a graphics type string for serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostGraphicsConfigDeviceType : DynamicData {
        [DataMember]
        [XmlElement]
        public string deviceId {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string graphicsType {
            get;
            set;
        }
        public HostGraphicsConfigDeviceType() {
        }
    }
}

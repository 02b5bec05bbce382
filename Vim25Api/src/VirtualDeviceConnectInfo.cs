/*
 * Connection state of a device, made of two free-form strings and three plain bools.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualDeviceConnectInfo : DynamicData
    {
    
        /// <summary>
        /// Free-form string; null omits the element.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public string migrateConnect { get; set; }
    
        /// <summary>
        /// The three bools are non-nullable, so each is always written and reads as false when
        /// absent from incoming XML.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public bool startConnected { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public bool allowGuestControl { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public bool connected { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public string status { get; set; }
    
        public VirtualDeviceConnectInfo() {
        }
    }
}

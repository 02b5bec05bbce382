/*
 * Describes a bus slot option through one type string; unlike VirtualDeviceBusSlotInfo it
 * registers no subtypes.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualDeviceBusSlotOption : DynamicData
    {
    
        [DataMember()]
        [XmlElement()]
        public string type { get; set; }
    
        public VirtualDeviceBusSlotOption() {
        }
    }
}

/*
 * PCI slot variant of VirtualDeviceBusSlotInfo holding one slot number, with
 * VirtualUSBControllerPciBusSlotInfo as its registered subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualUSBControllerPciBusSlotInfo))]
    public class VirtualDevicePciBusSlotInfo : VirtualDeviceBusSlotInfo
    {
    
        /// <summary>
        /// Plain int, always written; 0 when it was never set.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public int pciSlotNumber { get; set; }
    
        public VirtualDevicePciBusSlotInfo() {
        }
    }
}

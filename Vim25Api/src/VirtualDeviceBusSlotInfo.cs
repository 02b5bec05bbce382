/*
 * Base for slot information with no members; VirtualDevicePciBusSlotInfo is its single
 * XmlInclude-registered subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualDevicePciBusSlotInfo))]
    public class VirtualDeviceBusSlotInfo : DynamicData
    {
    
        public VirtualDeviceBusSlotInfo() {
        }
    }
}

/*
 * Base for controller devices, extending VirtualDevice with a bus number and an integer array
 * named device. Its XmlInclude attributes register ten controller subtypes, so XmlSerializer can
 * write and read any of them where a VirtualController is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualIDEController))]
    [XmlInclude(typeof(VirtualNVDIMMController))]
    [XmlInclude(typeof(VirtualNVMEController))]
    [XmlInclude(typeof(VirtualPCIController))]
    [XmlInclude(typeof(VirtualPS2Controller))]
    [XmlInclude(typeof(VirtualSATAController))]
    [XmlInclude(typeof(VirtualSCSIController))]
    [XmlInclude(typeof(VirtualSIOController))]
    [XmlInclude(typeof(VirtualUSBController))]
    [XmlInclude(typeof(VirtualUSBXHCIController))]
    public class VirtualController : VirtualDevice
    {
    
        /// <summary>
        /// Plain int, always serialized; 0 is written when it was never set.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public int busNumber { get; set; }
    
        /// <summary>
        /// With XmlElement on an array each entry becomes its own repeated device element with no
        /// wrapper, so an empty array writes nothing, the same as null.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public int[] device { get; set; }
    
        public VirtualController() {
        }
    }
}

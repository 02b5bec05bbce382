/*
 * Root of the device hierarchy, holding the fields every device shares and listing twenty subtypes
 * in XmlInclude so XmlSerializer can emit and resolve xsi:type for any of them. Its nested parts,
 * backing, connection and slot info, are typed as base classes whose own XmlInclude lists carry
 * the concrete variants. Two nullable ints pair with ShouldSerialize methods so an unset value is
 * left out of the XML rather than written as zero.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualCdrom))]
    [XmlInclude(typeof(VirtualController))]
    [XmlInclude(typeof(VirtualDisk))]
    [XmlInclude(typeof(VirtualEthernetCard))]
    [XmlInclude(typeof(VirtualFloppy))]
    [XmlInclude(typeof(VirtualKeyboard))]
    [XmlInclude(typeof(VirtualNVDIMM))]
    [XmlInclude(typeof(VirtualPCIPassthrough))]
    [XmlInclude(typeof(VirtualParallelPort))]
    [XmlInclude(typeof(VirtualPointingDevice))]
    [XmlInclude(typeof(VirtualPrecisionClock))]
    [XmlInclude(typeof(VirtualSCSIPassthrough))]
    [XmlInclude(typeof(VirtualSerialPort))]
    [XmlInclude(typeof(VirtualSoundCard))]
    [XmlInclude(typeof(VirtualTPM))]
    [XmlInclude(typeof(VirtualUSB))]
    [XmlInclude(typeof(VirtualMachineVMCIDevice))]
    [XmlInclude(typeof(VirtualMachineVMIROM))]
    [XmlInclude(typeof(VirtualMachineVideoCard))]
    [XmlInclude(typeof(VirtualWDT))]
    public class VirtualDevice : DynamicData
    {
    
        /// <summary>
        /// Plain int, always written; 0 when it was never set.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public int key { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public Description deviceInfo { get; set; }
    
        /// <summary>
        /// Declared as the base backing type; the concrete backing travels as whichever subtype is
        /// listed in VirtualDeviceBackingInfo's XmlInclude.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceBackingInfo backing { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceConnectInfo connectable { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceBusSlotInfo slotInfo { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public System.Nullable<int> controllerKey { get; set; }
    
        /// <summary>
        /// XmlSerializer finds this by its ShouldSerialize plus property name convention; returning
        /// false for a null controllerKey omits the element, while a set value of 0 is still
        /// written. DataContractSerializer ignores this method.
        /// </summary>
        public bool ShouldSerializecontrollerKey() {
            return this.controllerKey.HasValue;
        }
    
        [DataMember()]
        [XmlElement()]
        public System.Nullable<int> unitNumber { get; set; }
    
        /// <summary>
        /// Same convention for unitNumber: null is omitted, a value such as 0 is written, so unset
        /// and zero stay distinct in the XML.
        /// </summary>
        public bool ShouldSerializeunitNumber() {
            return this.unitNumber.HasValue;
        }
    
        public VirtualDevice() {
        }
    }
}

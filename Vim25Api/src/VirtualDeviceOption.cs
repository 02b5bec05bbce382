/*
 * Describes what a device kind supports, including connect and slot options, controller
 * requirements, allowed backings with a default index, licensing limits and support flags. Twenty
 * option subtypes are registered in XmlInclude. Nullable members pair with ShouldSerialize methods
 * so unset values are omitted from XmlSerializer output, while the plain bools are always written.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualCdromOption))]
    [XmlInclude(typeof(VirtualControllerOption))]
    [XmlInclude(typeof(VirtualDiskOption))]
    [XmlInclude(typeof(VirtualEthernetCardOption))]
    [XmlInclude(typeof(VirtualFloppyOption))]
    [XmlInclude(typeof(VirtualKeyboardOption))]
    [XmlInclude(typeof(VirtualNVDIMMOption))]
    [XmlInclude(typeof(VirtualPCIPassthroughOption))]
    [XmlInclude(typeof(VirtualParallelPortOption))]
    [XmlInclude(typeof(VirtualPointingDeviceOption))]
    [XmlInclude(typeof(VirtualPrecisionClockOption))]
    [XmlInclude(typeof(VirtualSCSIPassthroughOption))]
    [XmlInclude(typeof(VirtualSerialPortOption))]
    [XmlInclude(typeof(VirtualSoundCardOption))]
    [XmlInclude(typeof(VirtualTPMOption))]
    [XmlInclude(typeof(VirtualUSBOption))]
    [XmlInclude(typeof(VirtualMachineVMCIDeviceOption))]
    [XmlInclude(typeof(VirtualVMIROMOption))]
    [XmlInclude(typeof(VirtualVideoCardOption))]
    [XmlInclude(typeof(VirtualWDTOption))]
    public class VirtualDeviceOption : DynamicData
    {
    
        [DataMember()]
        [XmlElement()]
        public string type { get; set; }
    
        /// <summary>
        /// Nested option objects; a null one is omitted rather than written empty.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceConnectOption connectOption { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceBusSlotOption busSlotOption { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public string controllerType { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public BoolOption autoAssignController { get; set; }
    
        /// <summary>
        /// Written as repeated backingOption elements; each entry is serialized with its concrete
        /// subtype, which must appear in VirtualDeviceBackingOption's XmlInclude list to be written
        /// or read.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceBackingOption[] backingOption { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public System.Nullable<int> defaultBackingOptionIndex { get; set; }
    
        /// <summary>
        /// Omits defaultBackingOptionIndex when null; a set value of 0 is still written, so 0 and
        /// unset stay distinct.
        /// </summary>
        public bool ShouldSerializedefaultBackingOptionIndex() {
            return this.defaultBackingOptionIndex.HasValue;
        }
    
        /// <summary>
        /// Repeated licensingLimit elements with no wrapper; null and empty arrays both write
        /// nothing.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public string[] licensingLimit { get; set; }
    
        /// <summary>
        /// deprecated and plugAndPlay are plain bools, always written and false by default.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public bool deprecated { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public bool plugAndPlay { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public System.Nullable<bool> hotRemoveSupported { get; set; }
    
        public bool ShouldSerializehotRemoveSupported() {
            // hotRemoveSupported keeps three states: null is omitted, while true and false are
            // written.
            return this.hotRemoveSupported.HasValue;
        }
    
        public VirtualDeviceOption() {
        }
    }
}

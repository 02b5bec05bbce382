/*
 * Capability description for controllers, adding an IntOption named devices and a supportedDevice
 * string list to VirtualDeviceOption. Its XmlInclude attributes pair with VirtualController's ten
 * subtypes through their Option counterparts, so each concrete option type survives XmlSerializer
 * round trips.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualIDEControllerOption))]
    [XmlInclude(typeof(VirtualNVDIMMControllerOption))]
    [XmlInclude(typeof(VirtualNVMEControllerOption))]
    [XmlInclude(typeof(VirtualPCIControllerOption))]
    [XmlInclude(typeof(VirtualPS2ControllerOption))]
    [XmlInclude(typeof(VirtualSATAControllerOption))]
    [XmlInclude(typeof(VirtualSCSIControllerOption))]
    [XmlInclude(typeof(VirtualSIOControllerOption))]
    [XmlInclude(typeof(VirtualUSBControllerOption))]
    [XmlInclude(typeof(VirtualUSBXHCIControllerOption))]
    public class VirtualControllerOption : VirtualDeviceOption
    {
    
        /// <summary>
        /// Reference type; when null, XmlSerializer omits the element instead of writing an empty
        /// one.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public IntOption devices { get; set; }
    
        /// <summary>
        /// Each string is written as a separate repeated supportedDevice element with no enclosing
        /// element; null and empty arrays both produce none.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public string[] supportedDevice { get; set; }
    
        public VirtualControllerOption() {
        }
    }
}

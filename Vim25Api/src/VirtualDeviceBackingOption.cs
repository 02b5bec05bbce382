/*
 * Root of backing option types, carrying a type string and registering eleven option subtypes
 * through XmlInclude, so arrays typed as this class, such as VirtualDeviceOption.backingOption,
 * can hold and round-trip any of them.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualDeviceFileBackingOption))]
    [XmlInclude(typeof(VirtualDeviceDeviceBackingOption))]
    [XmlInclude(typeof(VirtualDeviceRemoteDeviceBackingOption))]
    [XmlInclude(typeof(VirtualDevicePipeBackingOption))]
    [XmlInclude(typeof(VirtualDeviceURIBackingOption))]
    [XmlInclude(typeof(VirtualEthernetCardOpaqueNetworkBackingOption))]
    [XmlInclude(typeof(VirtualEthernetCardDVPortBackingOption))]
    [XmlInclude(typeof(VirtualPCIPassthroughPluginBackingOption))]
    [XmlInclude(typeof(VirtualPrecisionClockSystemClockBackingOption))]
    [XmlInclude(typeof(VirtualSerialPortThinPrintBackingOption))]
    [XmlInclude(typeof(VirtualSriovEthernetCardSriovBackingOption))]
    public class VirtualDeviceBackingOption : DynamicData
    {
    
        /// <summary>
        /// Plain string; XmlSerializer omits it when null because the element is not marked
        /// nullable.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public string type { get; set; }
    
        /// <summary>
        /// Public parameterless constructor, required for XmlSerializer to instantiate the type.
        /// </summary>
        public VirtualDeviceBackingOption() {
        }
    }
}

/*
 * Root of device backings with no members of its own; its XmlInclude list registers eleven backing
 * families, so a property typed as this class can carry any of them through XmlSerializer and be
 * read back as the right subtype.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualDeviceFileBackingInfo))]
    [XmlInclude(typeof(VirtualDeviceDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualDeviceRemoteDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualDevicePipeBackingInfo))]
    [XmlInclude(typeof(VirtualDeviceURIBackingInfo))]
    [XmlInclude(typeof(VirtualEthernetCardDistributedVirtualPortBackingInfo))]
    [XmlInclude(typeof(VirtualEthernetCardOpaqueNetworkBackingInfo))]
    [XmlInclude(typeof(VirtualPCIPassthroughPluginBackingInfo))]
    [XmlInclude(typeof(VirtualPrecisionClockSystemClockBackingInfo))]
    [XmlInclude(typeof(VirtualSerialPortThinPrintBackingInfo))]
    [XmlInclude(typeof(VirtualSriovEthernetCardSriovBackingInfo))]
    public class VirtualDeviceBackingInfo : DynamicData
    {
    
        /// <summary>
        /// Public parameterless constructor, which XmlSerializer needs to create instances while
        /// deserializing.
        /// </summary>
        public VirtualDeviceBackingInfo() {
        }
    }
}

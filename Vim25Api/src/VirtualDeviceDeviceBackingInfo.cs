/*
 * Backing that names a device through deviceName and an optional auto-detect flag, layered on
 * VirtualDeviceBackingInfo. Fifteen subtypes are registered for polymorphic XML, including the
 * CD-ROM passthrough and ATAPI backings, so a backing typed as this class can carry any of them.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualCdromPassthroughBackingInfo))]
    [XmlInclude(typeof(VirtualCdromAtapiBackingInfo))]
    [XmlInclude(typeof(VirtualDiskRawDiskVer2BackingInfo))]
    [XmlInclude(typeof(VirtualEthernetCardNetworkBackingInfo))]
    [XmlInclude(typeof(VirtualEthernetCardLegacyNetworkBackingInfo))]
    [XmlInclude(typeof(VirtualFloppyDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualPCIPassthroughDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualPCIPassthroughDynamicBackingInfo))]
    [XmlInclude(typeof(VirtualParallelPortDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualPointingDeviceDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualSCSIPassthroughDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualSerialPortDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualSoundCardDeviceBackingInfo))]
    [XmlInclude(typeof(VirtualUSBUSBBackingInfo))]
    [XmlInclude(typeof(VirtualUSBRemoteHostBackingInfo))]
    public class VirtualDeviceDeviceBackingInfo : VirtualDeviceBackingInfo
    {
    
        /// <summary>
        /// Reference type; a null deviceName is omitted from XmlSerializer output.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public string deviceName { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public System.Nullable<bool> useAutoDetect { get; set; }
    
        /// <summary>
        /// useAutoDetect keeps three states through an XmlSerializer round trip: null is omitted,
        /// while true and false are both written explicitly.
        /// </summary>
        public bool ShouldSerializeuseAutoDetect() {
            return this.useAutoDetect.HasValue;
        }
    
        public VirtualDeviceDeviceBackingInfo() {
        }
    }
}

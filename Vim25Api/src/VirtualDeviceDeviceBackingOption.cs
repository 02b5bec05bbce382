/*
 * Option counterpart of VirtualDeviceDeviceBackingInfo, adding an autoDetectAvailable BoolOption.
 * Seventeen subtypes are registered, among them VirtualCdromRemoteAtapiBackingOption and
 * VirtualDiskRawDiskMappingVer1BackingOption. The info counterparts of those two derive from the
 * remote and file backing infos, so the info and option hierarchies are not exact mirrors.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualCdromPassthroughBackingOption))]
    [XmlInclude(typeof(VirtualCdromAtapiBackingOption))]
    [XmlInclude(typeof(VirtualCdromRemoteAtapiBackingOption))]
    [XmlInclude(typeof(VirtualDiskRawDiskVer2BackingOption))]
    [XmlInclude(typeof(VirtualDiskRawDiskMappingVer1BackingOption))]
    [XmlInclude(typeof(VirtualEthernetCardNetworkBackingOption))]
    [XmlInclude(typeof(VirtualEthernetCardLegacyNetworkBackingOption))]
    [XmlInclude(typeof(VirtualFloppyDeviceBackingOption))]
    [XmlInclude(typeof(VirtualPCIPassthroughDeviceBackingOption))]
    [XmlInclude(typeof(VirtualPCIPassthroughDynamicBackingOption))]
    [XmlInclude(typeof(VirtualParallelPortDeviceBackingOption))]
    [XmlInclude(typeof(VirtualPointingDeviceBackingOption))]
    [XmlInclude(typeof(VirtualSCSIPassthroughDeviceBackingOption))]
    [XmlInclude(typeof(VirtualSerialPortDeviceBackingOption))]
    [XmlInclude(typeof(VirtualSoundCardDeviceBackingOption))]
    [XmlInclude(typeof(VirtualUSBUSBBackingOption))]
    [XmlInclude(typeof(VirtualUSBRemoteHostBackingOption))]
    public class VirtualDeviceDeviceBackingOption : VirtualDeviceBackingOption
    {
    
        /// <summary>
        /// Reference type: null leaves the element out, so readers cannot assume it is present.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public BoolOption autoDetectAvailable { get; set; }
    
        /// <summary>
        /// Public parameterless constructor, needed by XmlSerializer to build instances.
        /// </summary>
        public VirtualDeviceDeviceBackingOption() {
        }
    }
}

/*
 * A DeviceNotSupported fault that adds a backing string. Three more specific faults derive from it
 * and are registered through XmlInclude, so they round-trip through members typed as this class.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVPortNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnusedVirtualDiskBlocksNotScrubbed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskBlocksNotFullyProvisioned))]
    public class DeviceBackingNotSupported : DeviceNotSupported
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backing { get; set; }
    }
}

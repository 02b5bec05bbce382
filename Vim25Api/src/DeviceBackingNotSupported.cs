/*
 * Adds a backing string to DeviceNotSupported, and is itself the declared type for three further
 * types.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// These XmlInclude entries let XmlSerializer handle those three subtypes, tagged with
    /// xsi:type, wherever this type is declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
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

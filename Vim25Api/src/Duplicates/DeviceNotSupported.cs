/*
 * Base fault for an unsupported device; it derives from VirtualHardwareCompatibilityIssue and
 * holds device and reason strings. Thirteen subclasses are registered through XmlInclude, so
 * XmlSerializer can write and read any of them, tagged with xsi:type, wherever this type is
 * declared.
 */
using System;

namespace Vim25Api
{
    /// <summary>
    /// A subclass missing from this list makes XmlSerializer throw when it meets that subclass
    /// through a DeviceNotSupported member. The subclasses of DeviceBackingNotSupported are listed
    /// on that type instead.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceBackingNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceControllerNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DigestNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileBackedPortNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiWriterNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonPersistentDisksNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDMNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RawDiskNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteDeviceNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SharedBusControllerNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMINotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskModeNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualEthernetCardNotSupported))]
    public class DeviceNotSupported : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// device and reason are plain strings with no checks; a null value is left out of the
        /// element output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason { get; set; }
    }
}

/*
 * Adds device and reason strings to VirtualHardwareCompatibilityIssue and names thirteen types in
 * XmlInclude attributes, three of which are shown deriving from it. Code that receives a
 * DeviceNotSupported can therefore be holding a more specific runtime type.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// XmlSerializer only recognizes derived types it is told about. Each XmlInclude here allows
    /// one of them, marked with xsi:type, where DeviceNotSupported is the declared type.
    /// DeviceBackingNotSupported carries its own list for its subtypes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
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
        /// device and reason are free strings, and both are omitted from XmlSerializer output when
        /// null. Subtypes such as DeviceControllerNotSupported append their own members after these
        /// two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason { get; set; }
    }
}

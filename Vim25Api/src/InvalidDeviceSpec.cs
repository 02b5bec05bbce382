/*
 * Base for device spec faults that adds an int deviceIndex to InvalidVmConfig. Its XmlInclude list
 * names subclasses such as InvalidController and MissingController, so they serialize through this
 * type.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceHotPlugNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceUnsupportedForVmPlatform))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceUnsupportedForVmVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisallowedDiskModeChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidController))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDeviceBacking))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDeviceOperation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingController))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InvalidDeviceSpec : InvalidVmConfig {
        
        /// <summary>
        /// deviceIndex is a plain int, so it is always written, and an unset index cannot be told
        /// apart from an explicit 0 in the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int deviceIndex { get; set; }
        
        /// <summary>
        /// Parameterless constructor required by XmlSerializer.
        /// </summary>
        public InvalidDeviceSpec() {
        }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Root of import faults. Each subtype sent through this base needs its XmlInclude here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfMappedOsId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfCpuCompatibilityCheckNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfMissingHardware))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfCpuCompatibility))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedDiskProvisioning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfNetworkMappingNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfHardwareCheck))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfImportFailed))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfImport : OvfFault {
    }
}

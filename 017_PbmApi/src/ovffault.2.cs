namespace PbmApi {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Root of the package fault types. Every direct subtype must be listed in XmlInclude for XML
    /// to work.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfExport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfHardware))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfImport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidPackage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidVmName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfSystemFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedPackage))]
    public class OvfFault : VimFault {
    }
}

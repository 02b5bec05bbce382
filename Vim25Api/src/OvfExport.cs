/*
 * Base for export faults, adding no members to OvfFault.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The seven XmlInclude entries let XmlSerializer recognize each listed subtype behind a member
    /// declared as OvfExport, writing it with xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfDuplicatedPropertyIdImport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectedIso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfExportFailed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfHardwareExport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfDuplicatedPropertyIdExport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyExport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfPropertyNetworkExport))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfExport : OvfFault {
    }
}

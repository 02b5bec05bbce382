/*
 * Fault base in urn:vim25 that extends OvfFault with no members of its own. Its eight XmlInclude
 * attributes register subclasses with XmlSerializer, so a value typed as OvfSystemFault can be
 * written or read as any of them, marked with its own xsi:type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfDiskMappingNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfHostValueNotParsed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInternalError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfToXmlUnsupportedElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnknownDevice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnknownEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedDeviceBackingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedDeviceBackingOption))]
    public class OvfSystemFault : OvfFault {
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Root of the OVF fault families. Each branch root is included here, and the leaves are
    /// included in their own branch.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfImport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidPackage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConsumerCallbackFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfExport))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfSystemFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfUnsupportedPackage))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class OvfFault : VimFault {
    }
}

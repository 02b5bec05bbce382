namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Root of the package fault types. Every direct subtype must be listed in XmlInclude for XML
    /// to work.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfHardwareCheck))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidVmName))]
    public partial class OvfFault : VimFault {
    }
}

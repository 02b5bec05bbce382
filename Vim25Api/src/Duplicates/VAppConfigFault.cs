namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Represents the VAppConfigFault fault.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingPowerOffConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingPowerOnConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoVmInVApp))]
    public class VAppConfigFault : VimFault {
    }
}

namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolsAlreadyUpgraded))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolsAutoUpgradeNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolsImageCopyFailed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolsImageNotAvailable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolsImageSignatureCheckFailed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolsUpgradeCancelled))]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmToolsUpgradeFault")]
    public partial class VmToolsUpgradeFault : Vim25Api.VimFault {
        
    }
}

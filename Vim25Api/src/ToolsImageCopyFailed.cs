/*
 * Subclass of VmToolsUpgradeFault with no members of its own, told apart only by type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class ToolsImageCopyFailed : VmToolsUpgradeFault {
    }
}

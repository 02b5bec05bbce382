/*
 * Base type for bridge values, with no members of its own. Its XmlInclude attributes let
 * XmlSerializer write and read the three listed subclasses through a property of this type. A new
 * subclass needs its own XmlInclude here.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostVirtualSwitchAutoBridge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostVirtualSwitchSimpleBridge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostVirtualSwitchBondBridge))]
    public class HostVirtualSwitchBridge : DynamicData {
    }
}

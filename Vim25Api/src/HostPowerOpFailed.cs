/*
 * A fault type with no members of its own. The three XmlInclude entries let XmlSerializer handle
 * the listed subtypes wherever a HostPowerOpFailed is declared.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoPeerHostFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmotionInterfaceNotEnabled))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WakeOnLanNotSupportedByVmotionNIC))]
    [System.Serializable()]
    public class HostPowerOpFailed : VimFault
    {
    }
}

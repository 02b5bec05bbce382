/*
 * Adds no members to VimFault; its XmlInclude list names six subclasses, including VsanDiskFault,
 * so XmlSerializer can write and read any of them through members typed VsanFault, marking each
 * with xsi:type.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotChangeVsanClusterUuid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotChangeVsanNodeUuid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotMoveVsanEnabledHost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotReconfigureVsanWhenHaEnabled))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuplicateVsanNetworkInterface))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDiskFault))]
    public class VsanFault : VimFault {
    }
}

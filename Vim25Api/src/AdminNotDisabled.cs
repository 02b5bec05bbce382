/*
 * Adds no members to HostConfigFault, so only its type name sets it apart.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AdminNotDisabled : HostConfigFault
{
}

/*
 * Adds no members to VirtualMachineProfileSpec, so only its type distinguishes it from the base
 * when serialized.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineEmptyProfileSpec : VirtualMachineProfileSpec {
    }
}

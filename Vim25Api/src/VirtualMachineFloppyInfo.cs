/*
 * Adds no members to VirtualMachineTargetInfo, so only its type distinguishes a floppy target when
 * serialized.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFloppyInfo : VirtualMachineTargetInfo {
    }
}

/*
 * Holds one unit of a disk chain as an array of int fileKey values. These point at
 * VirtualMachineFileLayoutExFileInfo entries by their key.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayoutExDiskUnit : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] fileKey {
            get;
            set;
        }
    }
}

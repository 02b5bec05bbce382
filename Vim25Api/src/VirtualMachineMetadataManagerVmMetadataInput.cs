/*
 * Pairs an operation string with the VirtualMachineMetadataManagerVmMetadata it refers to. The
 * operation is free text here, and no fixed set of values is checked.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineMetadataManagerVmMetadataInput : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineMetadataManagerVmMetadata vmMetadata {
            get;
            set;
        }
    }
}

/*
 * Carries the outcome for one metadata entry: a VirtualMachineMetadataManagerVmMetadata and a
 * LocalizedMethodFault in error. Both are references, and nothing here requires exactly one of
 * them to be set.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineMetadataManagerVmMetadataResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineMetadataManagerVmMetadata vmMetadata {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault error {
            get;
            set;
        }
    }
}

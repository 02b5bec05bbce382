/*
 * Specialises ImportSpec for a virtual machine by adding a VirtualMachineConfigSpec and a
 * ManagedObjectReference in resPoolEntity. Either reference left null is omitted by XmlSerializer.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineImportSpec : ImportSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineConfigSpec configSpec {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference resPoolEntity {
            get;
            set;
        }
    }
}

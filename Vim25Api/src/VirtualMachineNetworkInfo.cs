/*
 * Describes a network a virtual machine can target, holding a NetworkSummary and an optional
 * vswitch name string. Like the disk and floppy target types, it derives from
 * VirtualMachineTargetInfo.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineNetworkInfo : VirtualMachineTargetInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NetworkSummary network {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string vswitch {
            get;
            set;
        }
    }
}

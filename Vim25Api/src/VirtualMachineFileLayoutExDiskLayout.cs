/*
 * Ties a disk, identified by an int key, to its chain of VirtualMachineFileLayoutExDiskUnit
 * entries. It is used both in the disk list of the extended layout and in each extended snapshot
 * layout.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayoutExDiskLayout : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get;
            set;
        }
        
        /// <summary>
        /// Each chain entry is written as a repeated chain element, and the array order is kept on
        /// the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileLayoutExDiskUnit[] chain {
            get;
            set;
        }
    }
}

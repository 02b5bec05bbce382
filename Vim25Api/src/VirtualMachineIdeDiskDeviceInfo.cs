/*
 * Extends the disk target description with a partition table: an array of
 * VirtualMachineIdeDiskDevicePartitionInfo written as repeated partitionTable elements. The
 * capacity and vm members come from VirtualMachineDiskDeviceInfo.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineIdeDiskDeviceInfo : VirtualMachineDiskDeviceInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineIdeDiskDevicePartitionInfo[] partitionTable {
            get;
            set;
        }
    }
}

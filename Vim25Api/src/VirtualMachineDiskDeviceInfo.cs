/*
 * Describes a disk that a virtual machine can target, with an optional capacity and the machines
 * that reference it. The XmlInclude attributes let XmlSerializer accept and emit the IDE and SCSI
 * subclasses wherever this type is expected.
 */
namespace Vim25Api {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineIdeDiskDeviceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineScsiDiskDeviceInfo))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineDiskDeviceInfo : VirtualMachineTargetInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? capacity {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer calls this by name to decide whether to write capacity. Null returns false
        /// and the element is left out, while 0 still returns true and writes 0.
        /// </summary>
        public bool ShouldSerializecapacity() {
            return this.capacity.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vm {
            get;
            set;
        }
    }
}

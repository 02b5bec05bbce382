/*
 * Describes a virtual machine's files in a keyed form. The file array holds each file entry with
 * its own int key, and the disk entries name files through fileKey values inside their chains
 * instead of repeating names. The snapshot array groups data per snapshot, and timestamp is one
 * DateTime for the whole layout.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayoutEx : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileLayoutExFileInfo[] file {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileLayoutExDiskLayout[] disk {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileLayoutExSnapshotLayout[] snapshot {
            get;
            set;
        }
        
        /// <summary>
        /// A non-nullable DateTime with no ShouldSerialize method, so it is always written. An
        /// instance that never set it sends DateTime's default value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime timestamp {
            get;
            set;
        }
    }
}

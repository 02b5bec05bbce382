/*
 * Pairs a snapshot, referenced by ManagedObjectReference, with the names of its files. It is the
 * element type of the snapshot array in VirtualMachineFileLayout and the name-based counterpart of
 * VirtualMachineFileLayoutExSnapshotLayout.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayoutSnapshotLayout : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key {
            get;
            set;
        }
        
        /// <summary>
        /// Written as repeated snapshotFile elements in array order; a null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] snapshotFile {
            get;
            set;
        }
    }
}

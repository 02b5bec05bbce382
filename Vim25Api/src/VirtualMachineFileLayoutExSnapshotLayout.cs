/*
 * Describes the files of one snapshot in the extended layout. It holds the snapshot's
 * ManagedObjectReference, a required int dataKey, an optional int memoryKey and the snapshot's
 * disk layouts.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayoutExSnapshotLayout : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key {
            get;
            set;
        }
        
        /// <summary>
        /// dataKey is a plain int and always written. memoryKey is nullable, so a snapshot with no
        /// memoryKey leaves that element out through ShouldSerializememoryKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int dataKey {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? memoryKey {
            get;
            set;
        }
        
        /// <summary>
        /// Returns false only for null, so a memoryKey of 0 is still written as 0.
        /// </summary>
        public bool ShouldSerializememoryKey() {
            return this.memoryKey.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFileLayoutExDiskLayout[] disk {
            get;
            set;
        }
    }
}

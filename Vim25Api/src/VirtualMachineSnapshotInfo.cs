/*
 * Points to the current snapshot by reference and holds the roots of the snapshot forest as
 * VirtualMachineSnapshotTree nodes, each of which nests its own children.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineSnapshotInfo : DynamicData {
        
        /// <summary>
        /// A reference only; nothing here checks that it names a node found in rootSnapshotList.
        /// </summary>
        private ManagedObjectReference currentSnapshotField;
        
        /// <summary>
        /// Several roots are allowed, written as repeated rootSnapshotList elements. Null or empty
        /// writes none.
        /// </summary>
        private VirtualMachineSnapshotTree[] rootSnapshotListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedObjectReference currentSnapshot {
            get {
                return this.currentSnapshotField;
            }
            set {
                this.currentSnapshotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rootSnapshotList")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineSnapshotTree[] rootSnapshotList {
            get {
                return this.rootSnapshotListField;
            }
            set {
                this.rootSnapshotListField = value;
            }
        }
    }
}

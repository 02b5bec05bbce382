/*
 * Represents one snapshot tree node: references to the snapshot and its virtual machine, name,
 * description, an optional id, createTime, power state, a quiesced flag, a backup manifest, and
 * childSnapshotList holding nested nodes of this same type. A whole tree is serialized by
 * recursion through childSnapshotList, so depth in the XML equals depth in the tree. Only id and
 * replaySupported are nullable, each with a ShouldSerialize method, while createTime, state and
 * quiesced are always written.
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
    public class VirtualMachineSnapshotTree : DynamicData {
        
        /// <summary>
        /// A reference to the snapshot object itself; the tree node only points at it.
        /// </summary>
        private ManagedObjectReference snapshotField;
        
        /// <summary>
        /// Each node carries its own vm reference, and nothing here checks that children share
        /// their parent's.
        /// </summary>
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// DataMember() has the default IsRequired of false, the same as the other members. For
        /// XmlSerializer, a null name is simply omitted.
        /// </summary>
        private string nameField;
        
        private string descriptionField;
        
        /// <summary>
        /// An int?, so a node without an id stays distinct from one with id 0. Nothing checks ids
        /// for duplicates across the tree.
        /// </summary>
        private System.Nullable<int> idField;
        
        /// <summary>
        /// A plain DateTime, always written as xs:dateTime. An unset value goes out as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime createTimeField;
        
        /// <summary>
        /// A plain VirtualMachinePowerState enum, always written. When unset, it sends
        /// default(VirtualMachinePowerState).
        /// </summary>
        private VirtualMachinePowerState stateField;
        
        /// <summary>
        /// A bool, always written, so false is sent whether or not it was ever set.
        /// </summary>
        private bool quiescedField;
        
        /// <summary>
        /// Stored as a single string; null omits it.
        /// </summary>
        private string backupManifestField;
        
        /// <summary>
        /// The children of this node; a leaf has null or an empty array. Each child repeats the
        /// full node layout, so a chain of three snapshots nests three levels deep.
        /// </summary>
        private VirtualMachineSnapshotTree[] childSnapshotListField;
        
        /// <summary>
        /// An optional flag with its own ShouldSerialize check.
        /// </summary>
        private System.Nullable<bool> replaySupportedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedObjectReference snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="dateTime")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachinePowerState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool quiesced {
            get {
                return this.quiescedField;
            }
            set {
                this.quiescedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string backupManifest {
            get {
                return this.backupManifestField;
            }
            set {
                this.backupManifestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("childSnapshotList")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineSnapshotTree[] childSnapshotList {
            get {
                return this.childSnapshotListField;
            }
            set {
                this.childSnapshotListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> replaySupported {
            get {
                return this.replaySupportedField;
            }
            set {
                this.replaySupportedField = value;
            }
        }
        
        /// <summary>
        /// Returns true for id 0 as well, so only a missing id is left out.
        /// </summary>
        public bool ShouldSerializeid() {
            return id.HasValue;
        }

        /// <summary>
        /// Applies the same HasValue rule to replaySupported, so a stored false is still written.
        /// </summary>
        public bool ShouldSerializereplaySupported() {
            return replaySupported.HasValue;
        }
    }
}

/*
 * Defines plain data classes that XmlSerializer and DataContractSerializer map to and from
 * elements of the urn:vim25 namespace: capability, info and summary records for datastores, a
 * family of datastore and host event types, and request types whose properties hold the arguments
 * of one call each. No class has logic beyond field-backed properties and ShouldSerialize methods;
 * each property reads and writes exactly one private field. Optional scalars are Nullable and
 * paired with a ShouldSerialize method, so XmlSerializer writes them only when set, while plain
 * bool and long members are written every time. XmlInclude attributes on four base classes name
 * the derived types the XML serializer must know to read and write them through base-typed
 * members. Each request type declares a _this reference first, followed by the call's own
 * arguments.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreCapability : DynamicData {
        
        /// <summary>
        /// Holds twelve capability flags for a datastore. The first three are plain bool, so
        /// XmlSerializer writes each of them on every serialization, and a flag nobody set goes out
        /// as false; a receiver cannot tell an unset flag from a reported false. The other nine are
        /// bool? and each has a ShouldSerialize method below, so their elements appear only when a
        /// value has been assigned.
        /// </summary>
        private bool directoryHierarchySupportedField;
        
        /// <summary>
        /// DataContractSerializer writes DataMember members that have no Order value in
        /// alphabetical order, base class members first, so its output puts clusteredVmdkSupported
        /// ahead of this flag even though the declarations run the other way.
        /// </summary>
        private bool rawDiskMappingsSupportedField;
        
        /// <summary>
        /// The class is also marked Serializable, so formatters that honour that attribute store
        /// these private fields by their names; renaming a field changes that stored form even
        /// though the XML element names, taken from the properties, stay the same.
        /// </summary>
        private bool perFileThinProvisioningSupportedField;
        
        /// <summary>
        /// Each bool? from here on starts as null. XmlSerializer only consults a method named
        /// ShouldSerialize followed by the exact property name, so adding another optional flag
        /// takes both a Nullable field and a matching method to keep it out of the XML while unset.
        /// </summary>
        private System.Nullable<bool> storageIORMSupportedField;
        
        private System.Nullable<bool> nativeSnapshotSupportedField;
        
        private System.Nullable<bool> topLevelDirectoryCreateSupportedField;
        
        /// <summary>
        /// This and the next two sparse-format flags are independent nullables; nothing makes them
        /// agree with one another, so any mix of null, true and false is stored as given.
        /// </summary>
        private System.Nullable<bool> seSparseSupportedField;
        
        private System.Nullable<bool> vmfsSparseSupportedField;
        
        private System.Nullable<bool> vsanSparseSupportedField;
        
        private System.Nullable<bool> upitSupportedField;
        
        private System.Nullable<bool> vmdkExpandSupportedField;
        
        /// <summary>
        /// Last of the nine optional flags; its ShouldSerialize method closes the list of methods
        /// at the end of the class.
        /// </summary>
        private System.Nullable<bool> clusteredVmdkSupportedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool directoryHierarchySupported {
            // Getter and setter do no checking or conversion; whatever a caller or the
            // deserializer assigns is stored and returned unchanged, and the same holds for every
            // property in these classes.
            get {
                return this.directoryHierarchySupportedField;
            }
            set {
                this.directoryHierarchySupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rawDiskMappingsSupported {
            get {
                return this.rawDiskMappingsSupportedField;
            }
            set {
                this.rawDiskMappingsSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool perFileThinProvisioningSupported {
            get {
                return this.perFileThinProvisioningSupportedField;
            }
            set {
                this.perFileThinProvisioningSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> storageIORMSupported {
            // Returns the Nullable itself, so a caller must test HasValue or use GetValueOrDefault
            // before reading Value, which throws InvalidOperationException when the flag was never
            // set.
            get {
                return this.storageIORMSupportedField;
            }
            set {
                this.storageIORMSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> nativeSnapshotSupported {
            get {
                return this.nativeSnapshotSupportedField;
            }
            set {
                this.nativeSnapshotSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> topLevelDirectoryCreateSupported {
            get {
                return this.topLevelDirectoryCreateSupportedField;
            }
            set {
                this.topLevelDirectoryCreateSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> seSparseSupported {
            get {
                return this.seSparseSupportedField;
            }
            set {
                this.seSparseSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vmfsSparseSupported {
            get {
                return this.vmfsSparseSupportedField;
            }
            set {
                this.vmfsSparseSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vsanSparseSupported {
            get {
                return this.vsanSparseSupportedField;
            }
            set {
                this.vsanSparseSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> upitSupported {
            get {
                return this.upitSupportedField;
            }
            set {
                this.upitSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> vmdkExpandSupported {
            get {
                return this.vmdkExpandSupportedField;
            }
            set {
                this.vmdkExpandSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> clusteredVmdkSupported {
            get {
                return this.clusteredVmdkSupportedField;
            }
            set {
                this.clusteredVmdkSupportedField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializestorageIORMSupported() {
            // XmlSerializer calls this before writing storageIORMSupported and skips the element
            // when it returns false. It returns HasValue, so null leaves the element out while
            // both true and false are written.
            return this.storageIORMSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializenativeSnapshotSupported() {
            // Same HasValue test as the method above; false is a set value here, so an explicit
            // false is written just like true.
            return this.nativeSnapshotSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializetopLevelDirectoryCreateSupported() {
            return this.topLevelDirectoryCreateSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeseSparseSupported() {
            // A method renamed out of step with its property is no longer found by XmlSerializer,
            // and the property would then be treated as one without a ShouldSerialize method.
            return this.seSparseSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializevmfsSparseSupported() {
            return this.vmfsSparseSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializevsanSparseSupported() {
            return this.vsanSparseSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeupitSupported() {
            return this.upitSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializevmdkExpandSupported() {
            return this.vmdkExpandSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeclusteredVmdkSupported() {
            // Like the other eight methods, this affects XmlSerializer only;
            // DataContractSerializer does not call ShouldSerialize methods and handles a null
            // member by its own rules.
            return this.clusteredVmdkSupportedField.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreCapacityIncreasedEvent : DatastoreEvent {
        
        /// <summary>
        /// Capacity-increase event: two capacity values on top of the datastore argument inherited
        /// from DatastoreEvent. Both are non-nullable long, so each is written on every
        /// serialization, zero included.
        /// </summary>
        private long oldCapacityField;
        
        /// <summary>
        /// Nothing in the class compares the two values: an instance whose newCapacity is below
        /// oldCapacity is stored and serialized unchanged.
        /// </summary>
        private long newCapacityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long oldCapacity {
            // Example: with oldCapacity 100 and newCapacity 150 the object serializes as an
            // oldCapacity element holding 100 and a newCapacity element holding 150; the
            // difference of 50 is left to whoever reads the event.
            get {
                return this.oldCapacityField;
            }
            set {
                this.oldCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long newCapacity {
            get {
                return this.newCapacityField;
            }
            set {
                this.newCapacityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreDestroyedEvent : DatastoreEvent {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreDiscoveredEvent : HostEvent {
        
        /// <summary>
        /// DatastoreDiscoveredEvent derives from HostEvent, not from DatastoreEvent, so it declares
        /// its own datastore property with the same name and type instead of inheriting one. A
        /// DatastoreEvent-typed reference can never hold it, and a change to
        /// DatastoreEvent.datastore does not reach this class.
        /// </summary>
        private DatastoreEventArgument datastoreField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreDuplicatedEvent : DatastoreEvent {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreEnterMaintenanceModeRequestType {
        
        /// <summary>
        /// The only argument is _this, the reference to the object the call targets; a null value
        /// is simply left out of the XML, since XmlSerializer omits null reference-typed elements
        /// unless IsNullable is set.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            // XmlElementAttribute without a name makes XmlSerializer use the property name, so the
            // element is written as _this; renaming the property renames the element on the wire.
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreDestroyedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreRenamedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreCapacityIncreasedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreDuplicatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonVIWorkloadDetectedOnDatastoreEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreIORMReconfiguredEvent))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreEvent : Event {
        
        /// <summary>
        /// Shared by every class in the XmlInclude list above and by their own subclasses, such as
        /// the file events, which inherit it rather than declaring their own. The list lets
        /// XmlSerializer write a derived instance through a DatastoreEvent-typed member with an
        /// xsi:type naming the real class and read it back; a subclass the serializer was not told
        /// about raises InvalidOperationException when written that way. DatastoreDestroyedEvent,
        /// DatastoreDuplicatedEvent and DatastoreIORMReconfiguredEvent add no members, so their
        /// xsi:type is all that tells them apart.
        /// </summary>
        private DatastoreEventArgument datastoreField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument datastore {
            // Holds a DatastoreEventArgument, not a bare ManagedObjectReference; the reference
            // itself is one level down, in that argument's own datastore property.
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreEventArgument : EntityEventArgument {
        
        /// <summary>
        /// Adds a ManagedObjectReference to the members DatastoreEventArgument inherits from
        /// EntityEventArgument. Events use this wrapper for each datastore they mention, including
        /// the source datastore of copy and move events.
        /// </summary>
        private ManagedObjectReference datastoreField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreExitMaintenanceModeRequestType {
        
        /// <summary>
        /// Same single-member shape as the enter request above; the two stay separate classes so
        /// that each maps to its own XML type name.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreFileCopiedEvent : DatastoreFileEvent {
        
        /// <summary>
        /// Copy event: the source side is held here, while the target file comes from
        /// DatastoreFileEvent and the target datastore from the inherited DatastoreEvent.datastore.
        /// The source datastore is wrapped in a DatastoreEventArgument, the same wrapper used for
        /// the target.
        /// </summary>
        private DatastoreEventArgument sourceDatastoreField;
        
        /// <summary>
        /// Free-form string with no format check; null is left out of the XML, and an empty string
        /// is written as an empty element.
        /// </summary>
        private string sourceFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument sourceDatastore {
            get {
                return this.sourceDatastoreField;
            }
            set {
                this.sourceDatastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sourceFile {
            get {
                return this.sourceFileField;
            }
            set {
                this.sourceFileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreFileDeletedEvent : DatastoreFileEvent {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileCopiedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileMovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreFileDeletedEvent))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreFileEvent : DatastoreEvent {
        
        /// <summary>
        /// Base for the copied, moved and deleted file events listed in its XmlInclude attributes.
        /// It derives from DatastoreEvent, so each of them also carries the inherited datastore
        /// argument and is reachable through both base types. DatastoreFileDeletedEvent adds
        /// nothing, so a deletion is distinguished only by its xsi:type.
        /// </summary>
        private string targetFileField;
        
        /// <summary>
        /// Stored as any string; the class places no restriction on which values occur.
        /// </summary>
        private string sourceOfOperationField;
        
        /// <summary>
        /// Three-state outcome: true, false, or null when no outcome was recorded. Only the null
        /// state is left out of the XML, through ShouldSerializesucceeded below.
        /// </summary>
        private System.Nullable<bool> succeededField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string targetFile {
            get {
                return this.targetFileField;
            }
            set {
                this.targetFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sourceOfOperation {
            get {
                return this.sourceOfOperationField;
            }
            set {
                this.sourceOfOperationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> succeeded {
            get {
                return this.succeededField;
            }
            set {
                this.succeededField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializesucceeded() {
            // The only ShouldSerialize method in the file event family, since succeeded is its
            // only Nullable member; the string members rely on XmlSerializer leaving out null
            // references instead.
            return this.succeededField.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreFileMovedEvent : DatastoreFileEvent {
        
        /// <summary>
        /// Same two members as DatastoreFileCopiedEvent, declared again rather than shared through
        /// a common base, so a change made to one class does not carry over to the other.
        /// </summary>
        private DatastoreEventArgument sourceDatastoreField;
        
        private string sourceFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument sourceDatastore {
            get {
                return this.sourceDatastoreField;
            }
            set {
                this.sourceDatastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sourceFile {
            get {
                return this.sourceFileField;
            }
            set {
                this.sourceFileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreHostMount : DynamicData {
        
        /// <summary>
        /// Links one reference, held in key, to the mount details in mountInfo. Both are reference
        /// types, so either may be null and is then left out of the XML rather than rejected.
        /// </summary>
        private ManagedObjectReference keyField;
        
        private HostMountInfo mountInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostMountInfo mountInfo {
            get {
                return this.mountInfoField;
            }
            set {
                this.mountInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NasDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VvolDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PMemDatastoreInfo))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreInfo : DynamicData {
        
        /// <summary>
        /// Base datastore description, with the five subtypes named in its XmlInclude attributes;
        /// XmlSerializer can read and write any of them through a DatastoreInfo-typed member. The
        /// two strings at the top, name and url, are plain references and are omitted when null.
        /// </summary>
        private string nameField;
        
        private string urlField;
        
        /// <summary>
        /// freeSpace and maxFileSize are non-nullable long and always written, so an instance built
        /// without setting them reports zero for both.
        /// </summary>
        private long freeSpaceField;
        
        private long maxFileSizeField;
        
        /// <summary>
        /// The two optional limits that follow are long?, left out of the XML while null and
        /// written, zero included, once set.
        /// </summary>
        private System.Nullable<long> maxVirtualDiskCapacityField;
        
        private System.Nullable<long> maxMemoryFileSizeField;
        
        /// <summary>
        /// Optional time value. When set, XmlSerializer writes it as xs:dateTime text, and the
        /// DateTime's Kind decides whether an offset or a Z suffix appears, so local and UTC values
        /// of the same moment produce different text.
        /// </summary>
        private System.Nullable<System.DateTime> timestampField;
        
        /// <summary>
        /// containerId and aliasOf are plain strings with no ShouldSerialize method; a null value
        /// is simply left out of the XML.
        /// </summary>
        private string containerIdField;
        
        private string aliasOfField;
        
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
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long freeSpace {
            get {
                return this.freeSpaceField;
            }
            set {
                this.freeSpaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long maxFileSize {
            get {
                return this.maxFileSizeField;
            }
            set {
                this.maxFileSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> maxVirtualDiskCapacity {
            get {
                return this.maxVirtualDiskCapacityField;
            }
            set {
                this.maxVirtualDiskCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> maxMemoryFileSize {
            get {
                return this.maxMemoryFileSizeField;
            }
            set {
                this.maxMemoryFileSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string containerId {
            get {
                return this.containerIdField;
            }
            set {
                this.containerIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string aliasOf {
            get {
                return this.aliasOfField;
            }
            set {
                this.aliasOfField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializemaxVirtualDiskCapacity() {
            // Returns HasValue, so a capacity of 0 is written while null is skipped.
            return this.maxVirtualDiskCapacityField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializemaxMemoryFileSize() {
            return this.maxMemoryFileSizeField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializetimestamp() {
            // Keeps an unset timestamp from being written; without it XmlSerializer would not
            // simply leave the null timestamp out.
            return this.timestampField.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreIORMReconfiguredEvent : DatastoreEvent {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreMountPathDatastorePair : DynamicData {
        
        /// <summary>
        /// Pairs a previous mount path string with a datastore reference; no check ties the two,
        /// and either may be null.
        /// </summary>
        private string oldMountPathField;
        
        private ManagedObjectReference datastoreField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oldMountPath {
            get {
                return this.oldMountPathField;
            }
            set {
                this.oldMountPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SwapDatastoreNotWritableOnHost))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreNotWritableOnHost : InvalidDatastore {
        
        /// <summary>
        /// Fault data: adds the host reference to what InvalidDatastore carries. XmlInclude names
        /// SwapDatastoreNotWritableOnHost, so that subtype can be written and read through a
        /// DatastoreNotWritableOnHost-typed member.
        /// </summary>
        private ManagedObjectReference hostField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreOption : DynamicData {
        
        /// <summary>
        /// Array of volume options. Because XmlElementAttribute names the array itself,
        /// XmlSerializer writes one unsupportedVolumes element per item with no wrapping element; a
        /// null array and an empty one both produce no elements at all.
        /// </summary>
        private VirtualMachineDatastoreVolumeOption[] unsupportedVolumesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("unsupportedVolumes")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VirtualMachineDatastoreVolumeOption[] unsupportedVolumes {
            // Returns the stored array itself, so changing an element through the returned
            // reference changes this object's contents too.
            get {
                return this.unsupportedVolumesField;
            }
            set {
                this.unsupportedVolumesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastorePrincipalConfigured : HostEvent {
        
        /// <summary>
        /// Single string recorded on a host-level event; no format is enforced, and null leaves the
        /// element out.
        /// </summary>
        private string datastorePrincipalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string datastorePrincipal {
            get {
                return this.datastorePrincipalField;
            }
            set {
                this.datastorePrincipalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreRemovedOnHostEvent : HostEvent {
        
        /// <summary>
        /// Another HostEvent subclass that declares its own datastore argument, in the same way as
        /// DatastoreDiscoveredEvent.
        /// </summary>
        private DatastoreEventArgument datastoreField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreRenamedEvent : DatastoreEvent {
        
        /// <summary>
        /// Rename event on a datastore: the old and new names are independent strings, so equal
        /// names, empty strings or nulls are all stored as given.
        /// </summary>
        private string oldNameField;
        
        private string newNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oldName {
            get {
                return this.oldNameField;
            }
            set {
                this.oldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string newName {
            get {
                return this.newNameField;
            }
            set {
                this.newNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreRenamedOnHostEvent : HostEvent {
        
        /// <summary>
        /// Same members as DatastoreRenamedEvent but derived from HostEvent, so it is a separate
        /// XML type and cannot be substituted for the DatastoreEvent form.
        /// </summary>
        private string oldNameField;
        
        private string newNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oldName {
            get {
                return this.oldNameField;
            }
            set {
                this.oldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string newName {
            get {
                return this.newNameField;
            }
            set {
                this.newNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreSummary : DynamicData {
        
        /// <summary>
        /// Summary of one datastore: a reference, naming strings, size figures and state flags.
        /// Among its value-typed members, capacity, freeSpace and accessible are always written,
        /// while uncommitted and multipleHostAccess are optional and controlled by the two
        /// ShouldSerialize methods at the end.
        /// </summary>
        private ManagedObjectReference datastoreField;
        
        private string nameField;
        
        private string urlField;
        
        /// <summary>
        /// capacity and freeSpace are independent longs. Example: capacity 500 and freeSpace 200
        /// serialize as those two numbers; a used figure of 300 is the reader's subtraction, and
        /// nothing stops freeSpace from exceeding capacity.
        /// </summary>
        private long capacityField;
        
        private long freeSpaceField;
        
        /// <summary>
        /// Optional long; null means not reported and is left out, while 0 is a reported value and
        /// is written.
        /// </summary>
        private System.Nullable<long> uncommittedField;
        
        /// <summary>
        /// Non-nullable, so an unset accessible goes out as false, the same as a datastore reported
        /// as not accessible.
        /// </summary>
        private bool accessibleField;
        
        private System.Nullable<bool> multipleHostAccessField;
        
        /// <summary>
        /// type and maintenanceMode are plain strings, not enums; any text, including values the
        /// receiver does not know, is stored and serialized unchanged.
        /// </summary>
        private string typeField;
        
        private string maintenanceModeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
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
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long freeSpace {
            get {
                return this.freeSpaceField;
            }
            set {
                this.freeSpaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> uncommitted {
            get {
                return this.uncommittedField;
            }
            set {
                this.uncommittedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool accessible {
            get {
                return this.accessibleField;
            }
            set {
                this.accessibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> multipleHostAccess {
            get {
                return this.multipleHostAccessField;
            }
            set {
                this.multipleHostAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string maintenanceMode {
            get {
                return this.maintenanceModeField;
            }
            set {
                this.maintenanceModeField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializeuncommitted() {
            // Same HasValue rule as in DatastoreInfo: null is skipped, and any number, 0 included,
            // is written.
            return this.uncommittedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializemultipleHostAccess() {
            // Applies to multipleHostAccess only; accessible above is a plain bool and has no such
            // method.
            return this.multipleHostAccessField.HasValue;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DatastoreVVolContainerFailoverPair : DynamicData {
        
        /// <summary>
        /// Failover pair: source and target container strings plus a mapping array. The class does
        /// not require the two containers to differ or the mapping to be non-empty.
        /// </summary>
        private string srcContainerField;
        
        private string tgtContainerField;
        
        /// <summary>
        /// Flattened like DatastoreOption.unsupportedVolumes: each KeyValue becomes its own
        /// vvolMapping element, and a null or empty array writes none.
        /// </summary>
        private KeyValue[] vvolMappingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string srcContainer {
            get {
                return this.srcContainerField;
            }
            set {
                this.srcContainerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tgtContainer {
            get {
                return this.tgtContainerField;
            }
            set {
                this.tgtContainerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vvolMapping")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyValue[] vvolMapping {
            get {
                return this.vvolMappingField;
            }
            set {
                this.vvolMappingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DateTimeProfile : ApplyProfile {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DecodeLicenseRequestType {
        
        /// <summary>
        /// Request with the target reference and a licenseKey string. The key is stored and sent
        /// exactly as given; nothing here parses or checks it.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private string licenseKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string licenseKey {
            get {
                return this.licenseKeyField;
            }
            set {
                this.licenseKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DefragmentAllDisksRequestType {
        
        /// <summary>
        /// Request carrying only the _this target reference, with no other arguments.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DefragmentVirtualDiskRequestType {
        
        /// <summary>
        /// Request with a target reference, a name string and a datacenter reference. The
        /// datacenter is a reference like _this, so a null one is left out of the XML rather than
        /// sent empty.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private string nameField;
        
        private ManagedObjectReference datacenterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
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
        public ManagedObjectReference datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteCustomizationSpecRequestType {
        
        /// <summary>
        /// Two-member request: the target reference and the name string to act on.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteDatastoreFileRequestType {
        
        /// <summary>
        /// Same three members in the same order as DefragmentVirtualDiskRequestType, yet a separate
        /// class, so each request keeps its own XML type name.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private string nameField;
        
        private ManagedObjectReference datacenterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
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
        public ManagedObjectReference datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteDirectoryInGuestRequestType {
        
        /// <summary>
        /// Guest request combining the target reference, a virtual machine reference,
        /// GuestAuthentication data and a directory path; every reference-typed member is left out
        /// of the XML when null.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference vmField;
        
        private GuestAuthentication authField;
        
        private string directoryPathField;
        
        /// <summary>
        /// Non-nullable bool with no ShouldSerialize method, so it is always written: a request
        /// built without setting it sends recursive as false.
        /// </summary>
        private bool recursiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public GuestAuthentication auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string directoryPath {
            get {
                return this.directoryPathField;
            }
            set {
                this.directoryPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool recursive {
            get {
                return this.recursiveField;
            }
            set {
                this.recursiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteDirectoryRequestType {
        
        /// <summary>
        /// Declares datacenter before datastorePath, whereas DeleteDatastoreFileRequestType
        /// declares name before datacenter; the element order written follows these members, so
        /// each class keeps its own layout.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference datacenterField;
        
        private string datastorePathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string datastorePath {
            get {
                return this.datastorePathField;
            }
            set {
                this.datastorePathField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteFileInGuestRequestType {
        
        /// <summary>
        /// Like DeleteDirectoryInGuestRequestType but with a single filePath string and no
        /// recursive flag.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference vmField;
        
        private GuestAuthentication authField;
        
        private string filePathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public GuestAuthentication auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string filePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteFileRequestType {
        
        /// <summary>
        /// Shortest file request here: the target reference and one datastore path string, with no
        /// datacenter member.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private string datastorePathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string datastorePath {
            get {
                return this.datastorePathField;
            }
            set {
                this.datastorePathField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteHostSpecificationRequestType {
        
        /// <summary>
        /// Request naming a host reference alongside the target reference; both are reference
        /// types, so either may be null.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteHostSubSpecificationRequestType {
        
        /// <summary>
        /// Extends the host specification request shape with a subSpecName string, which is omitted
        /// when null.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        private string subSpecNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subSpecName {
            get {
                return this.subSpecNameField;
            }
            set {
                this.subSpecNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteNvdimmBlockNamespacesRequestType {
        
        /// <summary>
        /// Target reference only; unlike DeleteNvdimmNamespaceRequestType below, it carries no spec
        /// argument.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteNvdimmNamespaceRequestType {
        
        /// <summary>
        /// Pairs the target reference with an NvdimmNamespaceDeleteSpec object, which is sent as a
        /// nested element and left out when null.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private NvdimmNamespaceDeleteSpec deleteSpecField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NvdimmNamespaceDeleteSpec deleteSpec {
            get {
                return this.deleteSpecField;
            }
            set {
                this.deleteSpecField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteRegistryKeyInGuestRequestType {
        
        /// <summary>
        /// Registry key request for a guest: target, virtual machine, authentication, a
        /// GuestRegKeyNameSpec and a recursive flag.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference vmField;
        
        private GuestAuthentication authField;
        
        private GuestRegKeyNameSpec keyNameField;
        
        /// <summary>
        /// As with the directory request, recursive is a plain bool and always written, defaulting
        /// to false when unset.
        /// </summary>
        private bool recursiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public GuestAuthentication auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestRegKeyNameSpec keyName {
            get {
                return this.keyNameField;
            }
            set {
                this.keyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool recursive {
            get {
                return this.recursiveField;
            }
            set {
                this.recursiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteRegistryValueInGuestRequestType {
        
        /// <summary>
        /// Same shape as the key request minus the recursive flag, with a GuestRegValueNameSpec in
        /// place of the key name.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference vmField;
        
        private GuestAuthentication authField;
        
        private GuestRegValueNameSpec valueNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public GuestAuthentication auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestRegValueNameSpec valueName {
            get {
                return this.valueNameField;
            }
            set {
                this.valueNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteScsiLunStateRequestType {
        
        /// <summary>
        /// The LUN is named by a string, lunCanonicalName, rather than by a reference; the text is
        /// sent as given.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private string lunCanonicalNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lunCanonicalName {
            get {
                return this.lunCanonicalNameField;
            }
            set {
                this.lunCanonicalNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DeleteSnapshotRequestType {
        
        /// <summary>
        /// Request with the target reference, two members of type ID and a datastore reference
        /// between them. id and snapshotId share a type, so swapping them compiles and serializes
        /// without complaint; only the element names tell them apart.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ID idField;
        
        private ManagedObjectReference datastoreField;
        
        /// <summary>
        /// Written as its own snapshotId element, separate from the id element above; a null value
        /// is left out.
        /// </summary>
        private ID snapshotIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ID id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ID snapshotId {
            get {
                return this.snapshotIdField;
            }
            set {
                this.snapshotIdField = value;
            }
        }
    }
}

/*
 * Holds plain serializable data carriers in the urn:vim25 XML namespace. Request types bundle a
 * ManagedObjectReference in _this with the arguments of one call, and fault types extend other
 * fault classes with extra detail fields. No type here does more than store values in field-backed
 * properties, plus a few ShouldSerialize methods. Every setter stores its value unchecked, and
 * every getter returns the stored instance itself. XmlSerializer writes each property as an
 * element named after the property, and it asks the matching ShouldSerialize method whether to
 * write each optional Nullable member, so an unset one is left out. The same properties are
 * exposed to DataContractSerializer through DataMember, and Serializable covers field-based
 * formatters.
 */
namespace Vim25Api {
    /// <summary>
    /// Argument holder with _this and one host reference. Both are reference types, so either may
    /// stay null, and XmlSerializer then writes no element for it rather than an empty one.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QuerySupportedFeaturesRequestType {
        
        /// <summary>
        /// Backing field for _this. Under Serializable, field-based formatters record private field
        /// names like this one, so renaming a field changes that format even though the XML element
        /// names, which come from the properties, stay the same.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// XmlElement with no name makes the element name equal to the property name, so renaming
        /// _this renames the XML element and changes the wire shape. DataContract sets no
        /// Namespace, so DataContractSerializer uses its CLR-namespace default rather than
        /// urn:vim25.
        /// </summary>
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
        
        /// <summary>
        /// A single reference, not an array, so at most one host element is written.
        /// </summary>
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
    
    /// <summary>
    /// Carries _this and a string array of uuids. The array is stored as given, with no check for
    /// null, empty or duplicate entries.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QuerySyncingVsanObjectsRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Backing field for the uuids array. It holds the caller's array instance itself, not a
        /// copy.
        /// </summary>
        private string[] uuidsField;
        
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
        
        /// <summary>
        /// XmlElement on an array makes XmlSerializer write one uuids element per item with no
        /// wrapper element. For example, two ids become two sibling uuids elements. A null array
        /// and an empty array both produce no uuids element, so the XML cannot tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] uuids {
            get {
                // Returns the stored array itself, so changing its items after assignment changes
                // what a later serialization writes.
                return this.uuidsField;
            }
            set {
                this.uuidsField = value;
            }
        }
    }
    
    /// <summary>
    /// Only the _this reference is carried. There is no further argument to fill in.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QuerySystemUsersRequestType {
        
        private ManagedObjectReference _thisField;
        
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
    
    /// <summary>
    /// Same member shape as the supported-features request above: _this plus one host reference.
    /// The classes stay distinct XML types because XmlType uses each class name as the type name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryTargetCapabilitiesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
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
    
    /// <summary>
    /// Carries only the _this reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryTpmAttestationReportRequestType {
        
        private ManagedObjectReference _thisField;
        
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
    
    /// <summary>
    /// Carries _this, a providerId string and a cluster reference. No Order is set, so
    /// XmlSerializer writes the elements in member declaration order (_this, providerId, cluster).
    /// Reordering the properties therefore reorders the XML.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryUnmonitoredHostsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string providerIdField;
        
        private ManagedObjectReference clusterField;
        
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
        
        /// <summary>
        /// A null providerId writes no element, while an empty string writes an empty providerId
        /// element, so null and "" are different on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string providerId {
            get {
                return this.providerIdField;
            }
            set {
                this.providerIdField = value;
            }
        }
        
        /// <summary>
        /// The cluster reference is independent of providerId. The class does not require either
        /// one to be set, or both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries only the _this reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryUnownedFilesRequestType {
        
        private ManagedObjectReference _thisField;
        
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

    /// <summary>
    /// XmlType takes the class name, so this class and the plural-named one below are separate XML
    /// types even though their members are identical. Swapping one for the other changes the type
    /// written.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryUnresolvedVmfsVolumeRequestType {
        
        private ManagedObjectReference _thisField;
        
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

    /// <summary>
    /// Plural-named counterpart of the class above, with the same single _this member.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryUnresolvedVmfsVolumesRequestType {
        
        private ManagedObjectReference _thisField;
        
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

    /// <summary>
    /// Carries only the _this reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryUsedVlanIdInDvsRequestType {
        
        private ManagedObjectReference _thisField;
        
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

    /// <summary>
    /// Carries _this, a name string and a datacenter reference. The next two classes have exactly
    /// the same member shape and differ only in their XML type name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVirtualDiskFragmentationRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// The string is stored as given. Null omits the element, while an empty string writes an
        /// empty name element.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// May be left null, in which case XmlSerializer writes no datacenter element at all.
        /// </summary>
        private ManagedObjectReference datacenterField;
        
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
    
    /// <summary>
    /// Same members as the fragmentation request above: _this, name and datacenter.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVirtualDiskGeometryRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Same null and empty-string rules as the other name fields: null writes no element, and
        /// "" writes an empty one.
        /// </summary>
        private string nameField;
        
        private ManagedObjectReference datacenterField;
        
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
    
    /// <summary>
    /// Same members again: _this, name and datacenter. Only the XML type name sets this class
    /// apart.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVirtualDiskUuidRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// A null name is omitted from the XML, and an empty one is written as an empty element.
        /// </summary>
        private string nameField;
        
        private ManagedObjectReference datacenterField;
        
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
    
    /// <summary>
    /// Carries only the _this reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVmfsConfigOptionRequestType {
        
        private ManagedObjectReference _thisField;
        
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
    
    /// <summary>
    /// Carries _this, a devicePath string and an optional vmfsMajorVersion. It is one of the types
    /// here that pair a Nullable property with a ShouldSerialize method.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVmfsDatastoreCreateOptionsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string devicePathField;

        /// <summary>
        /// Nullable, so "not given" stays distinct from every number, including 0. A plain int
        /// would always be written and would send 0 when unset.
        /// </summary>
        private System.Nullable<int> vmfsMajorVersionField;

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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string devicePath {
            get {
                return this.devicePathField;
            }
            set {
                this.devicePathField = value;
            }
        }

        /// <summary>
        /// A set value, say 5, is written as a vmfsMajorVersion element containing 5. When the
        /// value is null, ShouldSerializevmfsMajorVersion below keeps the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> vmfsMajorVersion {
            get {
                return this.vmfsMajorVersionField;
            }
            set {
                this.vmfsMajorVersionField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the pattern ShouldSerialize plus the exact property
        /// name, case included. If it is renamed, the method is ignored and a null value gets the
        /// serializer's default Nullable handling instead of being omitted. It returns HasValue, so
        /// null gives false. DataContractSerializer does not call ShouldSerialize methods.
        /// </summary>
        public bool ShouldSerializevmfsMajorVersion() {
            return vmfsMajorVersionField.HasValue;
        }
    }
    
    /// <summary>
    /// Carries _this and one datastore reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVmfsDatastoreExpandOptionsRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Backing field for datastore. It is null until set, and a null value writes no datastore
        /// element.
        /// </summary>
        private ManagedObjectReference datastoreField;
        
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
    
    /// <summary>
    /// Carries _this, datastore, devicePath and an optional suppressExpandCandidates flag. Only the
    /// flag has an omit-when-unset rule; the reference and string are omitted only when null.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVmfsDatastoreExtendOptionsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference datastoreField;
        
        private string devicePathField;

        /// <summary>
        /// Nullable bool gives three states. Null is left out of the XML through
        /// ShouldSerializesuppressExpandCandidates. True and false are both written, so an explicit
        /// false is not the same as leaving the flag unset.
        /// </summary>
        private System.Nullable<bool> suppressExpandCandidatesField;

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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string devicePath {
            get {
                return this.devicePathField;
            }
            set {
                this.devicePathField = value;
            }
        }

        /// <summary>
        /// Reading this property never throws on null. Callers need HasValue or GetValueOrDefault
        /// before using it as a plain bool.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> suppressExpandCandidates {
            get {
                return this.suppressExpandCandidatesField;
            }
            set {
                this.suppressExpandCandidatesField = value;
            }
        }
        
        /// <summary>
        /// Returns false only when no value was assigned, so XmlSerializer omits the element in
        /// that case alone; a stored false still returns true and is written. The name must stay
        /// matched to the property name for XmlSerializer to find it.
        /// </summary>
        public bool ShouldSerializesuppressExpandCandidates() {
            return suppressExpandCandidatesField.HasValue;
        }
    }
    
    /// <summary>
    /// Array variant of the VMotion compatibility request. Both vm and host are arrays, in contrast
    /// to the non-Ex class below, where vm is a single reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVMotionCompatibilityExRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Backing field for the vm array. It holds the caller's array instance, not a copy.
        /// </summary>
        private ManagedObjectReference[] vmField;
        
        private ManagedObjectReference[] hostField;
        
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
        
        /// <summary>
        /// Each array item becomes its own vm element. With a single item the XML looks the same as
        /// the single vm reference in the class below, because both use the element name vm.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        /// <summary>
        /// Each item becomes a repeated host element. A null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this, one vm reference, a host array and a compatibility string array. Only vm is
    /// singular.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVMotionCompatibilityRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Single reference, so at most one vm element is written. Compare the vm array in the Ex
        /// class above.
        /// </summary>
        private ManagedObjectReference vmField;
        
        private ManagedObjectReference[] hostField;
        
        private string[] compatibilityField;
        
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
        
        /// <summary>
        /// With no Order set, XmlSerializer writes vm after _this and before the host and
        /// compatibility elements, following declaration order.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <summary>
        /// Each string becomes its own compatibility element. A null array writes nothing, and
        /// duplicate strings are written as they are.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] compatibility {
            get {
                return this.compatibilityField;
            }
            set {
                this.compatibilityField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and a vnicDevice string.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVnicStatusRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string vnicDeviceField;
        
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
        
        /// <summary>
        /// Null leaves the element out, while an empty string writes an empty vnicDevice element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vnicDevice {
            get {
                return this.vnicDeviceField;
            }
            set {
                this.vnicDeviceField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and a uuids string array. It has the same member shape as the syncing-objects
    /// request near the top, under a different XML type name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVsanObjectsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string[] uuidsField;
        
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
        
        /// <summary>
        /// Each uuid is written as its own uuids element in array order. A null or empty array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] uuids {
            get {
                return this.uuidsField;
            }
            set {
                this.uuidsField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this, a uuids array and two optional integers, limit and version. Each integer has
    /// its own ShouldSerialize method, so they are omitted independently.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVsanObjectUuidsByFilterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string[] uuidsField;
        
        /// <summary>
        /// Nullable, so "no limit given" is distinct from 0. A 0 that is set is still written.
        /// </summary>
        private System.Nullable<int> limitField;

        /// <summary>
        /// Nullable for the same reason as limit. It is checked separately by
        /// ShouldSerializeversion.
        /// </summary>
        private System.Nullable<int> versionField;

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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] uuids {
            get {
                return this.uuidsField;
            }
            set {
                this.uuidsField = value;
            }
        }

        /// <summary>
        /// Setting this to, say, 100 while version stays null writes a limit element containing 100
        /// and no version element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <summary>
        /// Returns HasValue on limitField. XmlSerializer pairs it with the limit property by name,
        /// and false makes it skip the limit element.
        /// </summary>
        public bool ShouldSerializelimit() {
            return limitField.HasValue;
        }
        
        /// <summary>
        /// Works the same way for version. This check has no link to limit, so any mix of set and
        /// unset values is allowed.
        /// </summary>
        public bool ShouldSerializeversion() {
            return versionField.HasValue;
        }
    }
    
    /// <summary>
    /// Carries _this and a labels string array.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVsanStatisticsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string[] labelsField;
        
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
        
        /// <summary>
        /// Each label becomes a separate labels element. Null and empty arrays both write none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] labels {
            get {
                return this.labelsField;
            }
            set {
                this.labelsField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and one cluster reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QueryVsanUpgradeStatusRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference clusterField;
        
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
        
        /// <summary>
        /// A null cluster writes no element, so an unset cluster is simply absent from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
    }
    
    /// <summary>
    /// Fault type built on InvalidState that adds a single text field. XmlSerializer and
    /// DataContractSerializer both write the inherited base members before text.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QuestionPending : InvalidState {
        
        /// <summary>
        /// Backing field for text. Null leaves the text element out.
        /// </summary>
        private string textField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <summary>
    /// Fault type built on ResourceInUse that adds two pairs of fields: host with hostName, and ds
    /// with dsName. Each pair is a reference plus a separate string, and nothing in the class keeps
    /// them consistent; either may be set without the other.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class QuiesceDatastoreIOForHAFailed : ResourceInUse {
        
        /// <summary>
        /// Backing field for the host reference. Nothing ties it to hostNameField, which stores a
        /// separate string.
        /// </summary>
        private ManagedObjectReference hostField;
        
        private string hostNameField;
        
        /// <summary>
        /// Backing field for the ds reference. Nothing ties it to dsNameField.
        /// </summary>
        private ManagedObjectReference dsField;
        
        private string dsNameField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        /// <summary>
        /// The property is named ds, so the XML element is ds, not datastore. Keep the short name
        /// to preserve the wire shape.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference ds {
            get {
                return this.dsField;
            }
            set {
                this.dsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dsName {
            get {
                return this.dsNameField;
            }
            set {
                this.dsNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members. It differs from DeviceNotSupported only by its type, which XmlType records
    /// under its own name, and all of its data comes from the base class.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RawDiskNotSupported : DeviceNotSupported {
    }

    /// <summary>
    /// Fault type built on MigrationFault with one device string.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RDMConversionNotSupported : MigrationFault {
        
        private string deviceField;
        
        /// <summary>
        /// Stored as given. Null omits the element, while "" writes an empty device element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
    
    /// <summary>
    /// Same single device member as the class above. It is a separate type, so the two are told
    /// apart only by XML type name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RDMNotPreserved : MigrationFault {
        
        private string deviceField;
        
        /// <summary>
        /// Like the device field above, null omits the element and "" writes an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlInclude tells XmlSerializer about PhysCompatRDMNotSupported. An instance of it can then
    /// be written, with an xsi:type marker, wherever RDMNotSupported is the declared type, and read
    /// back as that subtype. Without the attribute, serializing such an instance fails.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhysCompatRDMNotSupported))]
    public class RDMNotSupported : DeviceNotSupported {
    }
    
    /// <summary>
    /// Fault type built on VmConfigFault with a device string, a datastore reference and a separate
    /// datastoreName string. The reference and the name are not kept in step by this class.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RDMNotSupportedOnDatastore : VmConfigFault {
        
        private string deviceField;
        
        /// <summary>
        /// Backing field for the datastore reference. It is set independently of
        /// datastoreNameField.
        /// </summary>
        private ManagedObjectReference datastoreField;
        
        private string datastoreNameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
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
        
        /// <summary>
        /// A plain string stored alongside the datastore reference. Setting one does not fill or
        /// change the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string datastoreName {
            get {
                return this.datastoreNameField;
            }
            set {
                this.datastoreNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members over CannotAccessVmDisk. It is distinguished only by its XML type name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RDMPointsToInaccessibleDisk : CannotAccessVmDisk {
    }

    /// <summary>
    /// Carries _this, a vm reference, a GuestAuthentication object and a names string array.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReadEnvironmentVariableInGuestRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference vmField;
        
        /// <summary>
        /// Holds the GuestAuthentication object by reference, not as a copy. Changes made to that
        /// same object after assignment show up in a later serialization.
        /// </summary>
        private GuestAuthentication authField;
        
        private string[] namesField;
        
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
        
        /// <summary>
        /// Null writes no auth element. The class itself does not require auth to be set.
        /// </summary>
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
        
        /// <summary>
        /// Each name becomes a separate names element in array order. A null or empty array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members over HostConnectFault. Only its XML type name sets it apart.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReadHostResourcePoolTreeFailed : HostConnectFault {
    }
    
    /// <summary>
    /// Carries _this and a plain int maxCount.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReadNextEventsRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// A plain int, not Nullable, and there is no ShouldSerialize method, so maxCount is always
        /// written. If it is never set it goes out as 0, and a negative value is written unchanged.
        /// </summary>
        private int maxCountField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxCount {
            get {
                return this.maxCountField;
            }
            set {
                this.maxCountField = value;
            }
        }
    }
    
    /// <summary>
    /// Same members and rules as the read-next-events request: _this plus an always-written int
    /// maxCount.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReadNextTasksRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Never omitted from the XML. Its default is 0, and no range is checked.
        /// </summary>
        private int maxCountField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxCount {
            get {
                return this.maxCountField;
            }
            set {
                this.maxCountField = value;
            }
        }
    }
    
    /// <summary>
    /// Fault type built on MigrationFault with an int roDiskCount and a bool timeoutDanger.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReadOnlyDisksWithLegacyDestination : MigrationFault {
        
        /// <summary>
        /// Plain int, always written, 0 when never set. No range is checked, so a negative count is
        /// stored and written unchanged.
        /// </summary>
        private int roDiskCountField;
        
        /// <summary>
        /// Plain bool, always written. An unset flag goes out as false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        private bool timeoutDangerField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int roDiskCount {
            get {
                return this.roDiskCountField;
            }
            set {
                this.roDiskCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool timeoutDanger {
            get {
                return this.timeoutDangerField;
            }
            set {
                this.timeoutDangerField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and an int maxCount, the same shape as the read-next pair above.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReadPreviousEventsRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Always written, 0 by default.
        /// </summary>
        private int maxCountField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxCount {
            get {
                return this.maxCountField;
            }
            set {
                this.maxCountField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and an int maxCount.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReadPreviousTasksRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Same always-written rule as the other maxCount fields. There is no way to leave it out
        /// of the XML.
        /// </summary>
        private int maxCountField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxCount {
            get {
                return this.maxCountField;
            }
            set {
                this.maxCountField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries only the _this reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RebootGuestRequestType {
        
        private ManagedObjectReference _thisField;
        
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

    /// <summary>
    /// Carries _this and a plain bool force.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RebootHostRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Not Nullable, so force is always written. An unset request sends false.
        /// </summary>
        private bool forceField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool force {
            get {
                return this.forceField;
            }
            set {
                this.forceField = value;
            }
        }
    }
    
    /// <summary>
    /// Fault type built on VimFault that adds one patch string.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RebootRequired : VimFault {
        
        private string patchField;
        
        /// <summary>
        /// Null omits the patch element, while "" writes an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string patch {
            get {
                return this.patchField;
            }
            set {
                this.patchField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and one StoragePlacementSpec, held by reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RecommendDatastoresRequestType {
        
        private ManagedObjectReference _thisField;
        
        private StoragePlacementSpec storageSpecField;
        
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
        
        /// <summary>
        /// The spec object is stored as given, not copied. Edits made to it after assignment show
        /// up in a later serialization, and a null spec writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StoragePlacementSpec storageSpec {
            get {
                return this.storageSpecField;
            }
            set {
                this.storageSpecField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this, a vm reference and a pool reference. Each one is written only when it is
    /// non-null.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RecommendHostsForVmRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference vmField;
        
        private ManagedObjectReference poolField;
        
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
        
        /// <summary>
        /// Independent of vm. The class accepts pool with or without vm.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries only the _this reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RecommissionVsanNodeRequestType {
        
        private ManagedObjectReference _thisField;
        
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
        
    /// <summary>
    /// Carries _this and one datastore reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconcileDatastoreInventoryRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference datastoreField;
        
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
    
    /// <summary>
    /// Carries _this, an array of VsanPolicyChangeBatch objects and an optional
    /// ignoreSatisfiability flag.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconfigurationSatisfiableRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Backing field for the batch array. It holds the caller's array instance, whose items are
        /// themselves references.
        /// </summary>
        private VsanPolicyChangeBatch[] pcbsField;

        private System.Nullable<bool> ignoreSatisfiabilityField;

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
        
        /// <summary>
        /// Each batch becomes its own pcbs element in array order. A null or empty array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VsanPolicyChangeBatch[] pcbs {
            get {
                return this.pcbsField;
            }
            set {
                this.pcbsField = value;
            }
        }

        /// <summary>
        /// Nullable bool. Null is left out through ShouldSerializeignoreSatisfiability, while false
        /// and true are both written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ignoreSatisfiability {
            get {
                return this.ignoreSatisfiabilityField;
            }
            set {
                this.ignoreSatisfiabilityField = value;
            }
        }
        
        /// <summary>
        /// Returns HasValue, so only an unset flag is omitted. The method name must keep matching
        /// the property name exactly for XmlSerializer to use it.
        /// </summary>
        public bool ShouldSerializeignoreSatisfiability() {
            return ignoreSatisfiabilityField.HasValue;
        }
    }
    
    /// <summary>
    /// Carries _this and an AlarmSpec held by reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconfigureAlarmRequestType {
        
        private ManagedObjectReference _thisField;
        
        private AlarmSpec specField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and a HostAutoStartManagerConfig held by reference.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconfigureAutostartRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostAutoStartManagerConfig specField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostAutoStartManagerConfig spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this, a ClusterConfigSpec and a plain bool modify. The compute-resource and
    /// datacenter requests below share this spec-plus-modify shape, each with its own spec type.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconfigureClusterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ClusterConfigSpec specField;
        
        /// <summary>
        /// Not Nullable, so modify is always written. Leaving it unset sends false.
        /// </summary>
        private bool modifyField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClusterConfigSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool modify {
            get {
                return this.modifyField;
            }
            set {
                this.modifyField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this, a ComputeResourceConfigSpec and a bool modify.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconfigureComputeResourceRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ComputeResourceConfigSpec specField;
        
        /// <summary>
        /// Always written, false by default. Only the spec reference can be omitted from the XML,
        /// and only when it is null.
        /// </summary>
        private bool modifyField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComputeResourceConfigSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool modify {
            get {
                return this.modifyField;
            }
            set {
                this.modifyField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this, a DatacenterConfigSpec and a bool modify.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconfigureDatacenterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private DatacenterConfigSpec specField;
        
        /// <summary>
        /// Follows the same always-written rule as the other modify flags, with false as the
        /// default.
        /// </summary>
        private bool modifyField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatacenterConfigSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool modify {
            get {
                return this.modifyField;
            }
            set {
                this.modifyField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and two strings, uuid and policy. Neither one is parsed or checked here.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReconfigureDomObjectRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string uuidField;
        
        private string policyField;
        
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
        
        /// <summary>
        /// Null omits the uuid element and "" writes an empty one. The text is not checked for
        /// format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <summary>
        /// Stored and written as an opaque string. The class does not check its content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }
}

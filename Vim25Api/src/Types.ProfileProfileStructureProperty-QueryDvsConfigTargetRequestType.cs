/*
 * Declares plain data classes for the urn:vim25 XML namespace. Some are data objects, events and
 * faults that only carry values. Others are request wrappers that pair a target
 * ManagedObjectReference, the _this member, with the arguments of one call. Each class stores
 * values in private fields behind get/set properties, and nothing here validates, copies or
 * computes a value. The only exceptions are the ShouldSerialize methods, which tell XmlSerializer
 * to leave out a Nullable member that holds no value. Classes refer to one another by type:
 * PropertyFilterSpec holds PropertySpec arrays, and a ProfileUpdateFailed fault holds entries that
 * each point to a ProfilePropertyPath.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// Describes one named property of a ProfileProfileStructure, and can hold another structure
    /// through element, so structures nest. Because it derives from DynamicData, both
    /// DataContractSerializer and XmlSerializer write the inherited members before the three
    /// declared here.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileProfileStructureProperty : DynamicData {
        
        /// <summary>
        /// A reference-type member like this one stays null until set, and XmlSerializer leaves a
        /// null member out rather than writing an empty element.
        /// </summary>
        private string propertyNameField;
        
        /// <summary>
        /// A plain bool has no unset state. A new instance carries false, and that false is always
        /// written, unlike the Nullable&lt;bool&gt; members later in this file that have
        /// ShouldSerialize companions.
        /// </summary>
        private bool arrayField;
        
        /// <summary>
        /// Typed as the enclosing structure type, so a tree of any depth can be built.
        /// XmlSerializer walks it recursively and rejects an object graph that refers back to
        /// itself, so a structure must not be reachable from its own element chain.
        /// </summary>
        private ProfileProfileStructure elementField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string propertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool array {
            get {
                return this.arrayField;
            }
            set {
                this.arrayField = value;
            }
        }
        
        /// <summary>
        /// Assigning this property stores the given instance itself; later changes made through the
        /// caller's reference show up here as well.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileProfileStructure element {
            get {
                return this.elementField;
            }
            set {
                this.elementField = value;
            }
        }
    }
    
    /// <summary>
    /// Locates a spot within a profile with four independent strings. Nothing ties them together,
    /// so any mix of set and null members is accepted, and each null one is simply absent from the
    /// XML.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfilePropertyPath : DynamicData {
        
        /// <summary>
        /// Held as free text; this class neither splits it into segments nor checks its form.
        /// </summary>
        private string profilePathField;
        
        private string policyIdField;
        
        private string parameterIdField;
        
        private string policyOptionIdField;
        
        /// <summary>
        /// With XmlElementAttribute() and no name given, the element name is taken from the
        /// property name, so renaming the property changes the XML element and breaks matching with
        /// the receiving side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profilePath {
            get {
                return this.profilePathField;
            }
            set {
                this.profilePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policyId {
            get {
                return this.policyIdField;
            }
            set {
                this.policyIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policyOptionId {
            get {
                return this.policyOptionIdField;
            }
            set {
                this.policyOptionIdField = value;
            }
        }
    }
    
    /// <summary>
    /// An event that names the new reference host twice, once as a ManagedObjectReference and once
    /// as a display string, plus the previous host's name. The previous host is kept only as a
    /// string, with no reference member for it.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileReferenceHostChangedEvent : ProfileEvent {
        
        /// <summary>
        /// Set independently of referenceHostName. The class does not keep the two in step, so code
        /// that changes one should also set the other.
        /// </summary>
        private ManagedObjectReference referenceHostField;
        
        private string referenceHostNameField;
        
        /// <summary>
        /// Only a name survives for the earlier host; code that needs to act on that host has to
        /// resolve it from this string.
        /// </summary>
        private string prevReferenceHostNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference referenceHost {
            get {
                return this.referenceHostField;
            }
            set {
                this.referenceHostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string referenceHostName {
            get {
                return this.referenceHostNameField;
            }
            set {
                this.referenceHostNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string prevReferenceHostName {
            get {
                return this.prevReferenceHostNameField;
            }
            set {
                this.prevReferenceHostNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members, so its content is exactly what ProfileEvent carries. The concrete type
    /// alone marks which kind of event it is, so handlers must test the runtime type rather than
    /// inspect fields.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileRemovedEvent : ProfileEvent {
    }
    
    /// <summary>
    /// A create spec whose profile content travels as one string. The XmlInclude attribute
    /// registers HostProfileSerializedHostProfileSpec with XmlSerializer, so a member typed as this
    /// class can hold that derived type and be written with an xsi:type attribute instead of
    /// failing as an unknown type.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostProfileSerializedHostProfileSpec))]
    public class ProfileSerializedCreateSpec : ProfileCreateSpec {
        
        /// <summary>
        /// Passed through untouched. No parsing or format check happens here, so the exact text
        /// that is set is the text that gets serialized.
        /// </summary>
        private string profileConfigStringField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileConfigString {
            get {
                return this.profileConfigStringField;
            }
            set {
                this.profileConfigStringField = value;
            }
        }
    }
    
    /// <summary>
    /// An expression made from a type string and a list of key/value parameters. It derives from
    /// ProfileExpression, so it can be placed wherever the general expression type is expected.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileSimpleExpression : ProfileExpression {
        
        private string expressionTypeField;
        
        /// <summary>
        /// With XmlElementAttribute("parameter") on the array, XmlSerializer writes each entry as
        /// its own sibling parameter element, with no wrapping list element. A null array and an
        /// empty array both write nothing, so after a round trip through XML an empty array comes
        /// back as null.
        /// </summary>
        private KeyAnyValue[] parameterField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string expressionType {
            get {
                return this.expressionTypeField;
            }
            set {
                this.expressionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("parameter")]
        public KeyAnyValue[] parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }
    
    /// <summary>
    /// A fault derived from VimFault that carries two lists of the same entry type. Whether an
    /// entry counts as a failure or a warning depends only on which array holds it, because the
    /// entries themselves have no severity member.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileUpdateFailed : VimFault {
        
        private ProfileUpdateFailedUpdateFailure[] failureField;
        
        private ProfileUpdateFailedUpdateFailure[] warningsField;
        
        /// <summary>
        /// XmlElementAttribute() without a name still flattens the array. Three entries become
        /// three sibling failure elements, with no enclosing element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileUpdateFailedUpdateFailure[] failure {
            get {
                return this.failureField;
            }
            set {
                this.failureField = value;
            }
        }
        
        /// <summary>
        /// Uses the same flattening as failure. Because each array is written under its own element
        /// name, entries from the two lists cannot mix when read back.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileUpdateFailedUpdateFailure[] warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
    }
    
    /// <summary>
    /// One entry of a ProfileUpdateFailed fault. It pairs where the problem sits in the profile
    /// with a LocalizableMessage describing it, and either part may be null and then goes unsent.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileUpdateFailedUpdateFailure : DynamicData {
        
        private ProfilePropertyPath profilePathField;
        
        private LocalizableMessage errMsgField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfilePropertyPath profilePath {
            get {
                return this.profilePathField;
            }
            set {
                this.profilePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage errMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper whose _this is the managed object the call targets, followed by the call's
    /// arguments. It has no base class, so only these three members are serialized.
    /// DataContractSerializer orders members without an Order value by ordinal name comparison; '_'
    /// (0x5F) sorts before lowercase letters, giving _this, disks, unlink.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PromoteDisksRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// A non-nullable bool, so it is always sent. Leaving it unset sends false rather than
        /// omitting the argument.
        /// </summary>
        private bool unlinkField;
        
        private VirtualDisk[] disksField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool unlink {
            get {
                return this.unlinkField;
            }
            set {
                this.unlinkField = value;
            }
        }
        
        /// <summary>
        /// Each VirtualDisk becomes a separate disks element. For example, two disks yield two
        /// sibling disks elements, and a null array sends none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("disks")]
        public VirtualDisk[] disks {
            get {
                return this.disksField;
            }
            set {
                this.disksField = value;
            }
        }
    }
    
    /// <summary>
    /// Bundles an array of PropertySpec entries with an array of ObjectSpec entries and an optional
    /// reportMissingObjectsInResults flag. The class keeps no link between the two arrays, so
    /// matching an entry of one to an entry of the other is left to whoever reads the spec.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PropertyFilterSpec : DynamicData {
        
        private PropertySpec[] propSetField;
        
        private ObjectSpec[] objectSetField;
        
        /// <summary>
        /// Nullable so the flag has three states. Null leaves the element out of XmlSerializer
        /// output entirely, while true and false are both written.
        /// </summary>
        private System.Nullable<bool> reportMissingObjectsInResultsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PropertySpec[] propSet {
            get {
                return this.propSetField;
            }
            set {
                this.propSetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ObjectSpec[] objectSet {
            get {
                return this.objectSetField;
            }
            set {
                this.objectSetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> reportMissingObjectsInResults {
            get {
                return this.reportMissingObjectsInResultsField;
            }
            set {
                this.reportMissingObjectsInResultsField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the name pattern ShouldSerialize plus the exact
        /// property name and calls it before writing reportMissingObjectsInResults. Returning
        /// HasValue means a null flag produces no element. Renaming the property without renaming
        /// this method silently loses that check. DataContractSerializer never calls this method.
        /// </summary>
        public bool ShouldSerializereportMissingObjectsInResults() {
            return reportMissingObjectsInResults.HasValue;
        }
    }
    
    /// <summary>
    /// Carries results tied to one filter reference. ObjectUpdate entries go in objectSet and
    /// MissingObject entries in missingSet, and each array is flattened into repeated elements
    /// named after its property.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PropertyFilterUpdate : DynamicData {
        
        private ManagedObjectReference filterField;
        
        private ObjectUpdate[] objectSetField;
        
        /// <summary>
        /// May be null even when objectSet has entries; readers should test both arrays for null
        /// separately rather than assume they are set together.
        /// </summary>
        private MissingObject[] missingSetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ObjectUpdate[] objectSet {
            get {
                return this.objectSetField;
            }
            set {
                this.objectSetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public MissingObject[] missingSet {
            get {
                return this.missingSetField;
            }
            set {
                this.missingSetField = value;
            }
        }
    }
    
    /// <summary>
    /// Names a type string and either the all flag or a list of paths. The class does not enforce
    /// any relation between all and pathSet, so both may be set at once and neither is cleared when
    /// the other changes.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PropertySpec : DynamicData {
        
        private string typeField;
        
        /// <summary>
        /// Nullable, with ShouldSerializeall deciding whether it is written. Null sends nothing,
        /// while false is sent as an explicit false element.
        /// </summary>
        private System.Nullable<bool> allField;
        
        /// <summary>
        /// Flattened by XmlElementAttribute("pathSet"). For example, new[] { "x", "y" } is written
        /// as two consecutive pathSet elements holding x and y.
        /// </summary>
        private string[] pathSetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> all {
            get {
                return this.allField;
            }
            set {
                this.allField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("pathSet")]
        public string[] pathSet {
            get {
                return this.pathSetField;
            }
            set {
                this.pathSetField = value;
            }
        }
        
        /// <summary>
        /// Matched by name to the all property. Returns false for null, so XmlSerializer skips the
        /// element; it returns true for both true and false values.
        /// </summary>
        public bool ShouldSerializeall() {
            return all.HasValue;
        }
    }
    
    /// <summary>
    /// A request wrapper carrying a single UsbScanCodeSpec argument next to the target reference. A
    /// null spec is left out of the XML rather than sent as an empty element.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PutUsbScanCodesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UsbScanCodeSpec specField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public UsbScanCodeSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// A fault derived from VmConfigFault that adds two strings. faultType is free text here, with
    /// no enumeration restricting its values, so any string round-trips unchanged.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QuarantineModeFault : VmConfigFault {
        
        private string vmNameField;
        
        private string faultTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string faultType {
            get {
                return this.faultTypeField;
            }
            set {
                this.faultTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper that targets _this and takes an array of host references.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAnswerFileStatusRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Each reference becomes its own host element. Zero hosts look the same on the wire
        /// whether the array is null or empty.
        /// </summary>
        private ManagedObjectReference[] hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("host")]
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
    /// A request wrapper with one optional string argument. When entityId is null its element is
    /// omitted, so the call goes out with only the target reference.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAssignedLicensesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string entityIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityId {
            get {
                return this.entityIdField;
            }
            set {
                this.entityIdField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper whose second reference, datastore, is an argument and not the call target.
    /// The two ManagedObjectReference members are kept apart only by their element names, _this and
    /// datastore.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAvailableDisksForVmfsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference datastoreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper with an optional tri-state boolean argument; ShouldSerializerecommended
    /// keeps a null value off the wire.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAvailableDvsSpecRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Null, true and false are three distinct requests. Only null produces an argument list
        /// holding just _this.
        /// </summary>
        private System.Nullable<bool> recommendedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> recommended {
            get {
                return this.recommendedField;
            }
            set {
                this.recommendedField = value;
            }
        }
        
        /// <summary>
        /// Reports HasValue so XmlSerializer writes recommended only when a value was assigned;
        /// setting the property back to null removes the element again.
        /// </summary>
        public bool ShouldSerializerecommended() {
            return recommended.HasValue;
        }
    }
    
    /// <summary>
    /// A request wrapper with no arguments besides the target, so its serialized body is the _this
    /// reference alone.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAvailablePartitionRequestType {
        
        private ManagedObjectReference _thisField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper whose three optional arguments each have their own Nullable type and
    /// ShouldSerialize method, so any subset can be sent. For example, setting only intervalId to
    /// 20 writes _this, entity and intervalId and leaves both time elements out. The class does not
    /// compare beginTime with endTime.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAvailablePerfMetricRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference entityField;
        
        /// <summary>
        /// XmlSerializer writes DateTime as xs:dateTime and follows its Kind. A Utc value ends in
        /// Z, a Local value carries the machine's offset, and an Unspecified value carries no zone,
        /// so the Kind given here decides how the receiver reads the instant.
        /// </summary>
        private System.Nullable<System.DateTime> beginTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        /// <summary>
        /// Compared with a plain int, the Nullable wrapper lets the argument be absent rather than
        /// sent as 0.
        /// </summary>
        private System.Nullable<int> intervalIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> beginTime {
            get {
                return this.beginTimeField;
            }
            set {
                this.beginTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> intervalId {
            get {
                return this.intervalIdField;
            }
            set {
                this.intervalIdField = value;
            }
        }
        
        /// <summary>
        /// One of three independent checks. Each one looks only at its own property, so omitting
        /// beginTime never affects whether endTime is sent.
        /// </summary>
        public bool ShouldSerializebeginTime() {
            return beginTime.HasValue;
        }
        
        public bool ShouldSerializeendTime() {
            return endTime.HasValue;
        }
        
        public bool ShouldSerializeintervalId() {
            return intervalId.HasValue;
        }
    }
    
    /// <summary>
    /// A request wrapper with an optional path string. A null vffsPath is omitted; an empty string
    /// is still written, as an empty element.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAvailableSsdsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string vffsPathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vffsPath {
            get {
                return this.vffsPathField;
            }
            set {
                this.vffsPathField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries only the target reference, like the other argument-free wrappers in this file. Each
    /// such wrapper is a distinct type, so the serialized type name is what separates one call from
    /// another.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryAvailableTimeZonesRequestType {
        
        private ManagedObjectReference _thisField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// Another argument-free wrapper holding only _this. Its shape matches
    /// QueryAvailableTimeZonesRequestType member for member, and only the type name differs.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryBootDevicesRequestType {
        
        private ManagedObjectReference _thisField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper holding the target reference and one HBA name string.
    /// QueryCandidateNicsRequestType below has identical members, so the two differ only by type
    /// name.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryBoundVnicsRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Free text with no format check. A null value drops the argument element altogether.
        /// </summary>
        private string iScsiHbaNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iScsiHbaName {
            get {
                return this.iScsiHbaNameField;
            }
            set {
                this.iScsiHbaNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Same member layout as QueryBoundVnicsRequestType. Keeping the two as separate classes lets
    /// each map to its own XML type name while sharing the same field names.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryCandidateNicsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iScsiHbaName {
            get {
                return this.iScsiHbaNameField;
            }
            set {
                this.iScsiHbaNameField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with a snapshot reference, a device key, a start offset and a change id.
    /// The numeric members are value types and are always sent, so an unset deviceKey goes out as 0
    /// and an unset startOffset as 0.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryChangedDiskAreasRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference snapshotField;
        
        private int deviceKeyField;
        
        /// <summary>
        /// A long rather than an int, so offsets past the int range fit without overflow; for
        /// example 5000000000 stored here is written exactly as 5000000000.
        /// </summary>
        private long startOffsetField;
        
        /// <summary>
        /// A string passed through as is. A null value omits the element, while the numeric
        /// arguments beside it are still sent.
        /// </summary>
        private string changeIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int deviceKey {
            get {
                return this.deviceKeyField;
            }
            set {
                this.deviceKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long startOffset {
            get {
                return this.startOffsetField;
            }
            set {
                this.startOffsetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeId {
            get {
                return this.changeIdField;
            }
            set {
                this.changeIdField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper whose only argument is an array of query objects.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryCmmdsRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Flattened by XmlElementAttribute("queries"), so each query is its own queries element. A
        /// null array and an empty one serialize identically.
        /// </summary>
        private HostVsanInternalSystemCmmdsQuery[] queriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("queries")]
        public HostVsanInternalSystemCmmdsQuery[] queries {
            get {
                return this.queriesField;
            }
            set {
                this.queriesField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with a container reference, a recursive flag and a dvs reference. Apart
    /// from its last member it matches QueryCompatibleHostForNewDvsRequestType, which takes a
    /// product spec instead.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryCompatibleHostForExistingDvsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference containerField;
        
        /// <summary>
        /// A non-nullable bool, so the flag is always sent and defaults to false when never
        /// assigned.
        /// </summary>
        private bool recursiveField;
        
        private ManagedObjectReference dvsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool recursive {
            get {
                return this.recursiveField;
            }
            set {
                this.recursiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference dvs {
            get {
                return this.dvsField;
            }
            set {
                this.dvsField = value;
            }
        }
    }
    
    /// <summary>
    /// Shares the container and recursive members with the Existing variant but takes a
    /// DistributedVirtualSwitchProductSpec object. Because the last member is a full object, a null
    /// spec omits that argument entirely.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryCompatibleHostForNewDvsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference containerField;
        
        private bool recursiveField;
        
        private DistributedVirtualSwitchProductSpec switchProductSpecField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool recursive {
            get {
                return this.recursiveField;
            }
            set {
                this.recursiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchProductSpec switchProductSpec {
            get {
                return this.switchProductSpecField;
            }
            set {
                this.switchProductSpecField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with two independent reference arrays. Each one is flattened under its own
    /// element name, profile or entity, and either may be null, in which case only the other
    /// array's elements are written.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryComplianceStatusRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference[] profileField;
        
        private ManagedObjectReference[] entityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("profile")]
        public ManagedObjectReference[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("entity")]
        public ManagedObjectReference[] entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
    }
    
    /// <summary>
    /// An argument-free wrapper holding only the target reference.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryConfigOptionDescriptorRequestType {
        
        private ManagedObjectReference _thisField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper whose single argument is an EnvironmentBrowserConfigOptionQuerySpec
    /// object. A null spec leaves just _this in the request body.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryConfigOptionExRequestType {
        
        private ManagedObjectReference _thisField;
        
        private EnvironmentBrowserConfigOptionQuerySpec specField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public EnvironmentBrowserConfigOptionQuerySpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with two optional arguments, a key string and a host reference. Each is
    /// omitted independently when null, so four combinations of present and absent arguments are
    /// possible.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryConfigOptionRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string keyField;
        
        private ManagedObjectReference hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper pairing the target with one host reference. QueryDescriptionsRequestType
    /// has the same two members under a different type name.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryConfigTargetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper whose only argument is a name string. A null name sends no name element.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryConfiguredModuleOptionStringRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper carrying connection details as separate members. port is an int and is
    /// always sent, 0 when unset, while each null string is dropped. Under DataContractSerializer's
    /// ordinal name order the members come out as _this, hostname, password, port, sslThumbprint,
    /// username.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryConnectionInfoRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string hostnameField;
        
        private int portField;
        
        private string usernameField;
        
        /// <summary>
        /// Held in an ordinary string and written as its own element whenever the request is
        /// serialized, just like the other members.
        /// </summary>
        private string passwordField;
        
        /// <summary>
        /// Stored as given, with no normalisation of case or separators, so the exact text set here
        /// is what gets sent.
        /// </summary>
        private string sslThumbprintField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sslThumbprint {
            get {
                return this.sslThumbprintField;
            }
            set {
                this.sslThumbprintField = value;
            }
        }
    }
    
    /// <summary>
    /// An alternative to QueryConnectionInfoRequestType that packs the connection details into one
    /// HostConnectSpec argument instead of separate members.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryConnectionInfoViaSpecRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostConnectSpec specField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostConnectSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with an array of CryptoKeyId entries and an int. The int is always sent,
    /// and the class attaches no meaning to its individual bits.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryCryptoKeyStatusRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Flattened into repeated keyIds elements; a null or empty array sends no key entries.
        /// </summary>
        private CryptoKeyId[] keyIdsField;
        
        private int checkKeyBitMapField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("keyIds")]
        public CryptoKeyId[] keyIds {
            get {
                return this.keyIdsField;
            }
            set {
                this.keyIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int checkKeyBitMap {
            get {
                return this.checkKeyBitMapField;
            }
            set {
                this.checkKeyBitMapField = value;
            }
        }
    }
    
    /// <summary>
    /// An argument-free wrapper. XmlTypeAttribute gives no TypeName, so the XML type name is taken
    /// from the class name as written, starting with a lowercase q; renaming the class changes that
    /// type name.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class queryDatacenterConfigOptionDescriptorRequestType {
        
        private ManagedObjectReference _thisField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper whose datastore argument is a reference, the same member layout as
    /// QueryAvailableDisksForVmfsRequestType.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDatastorePerformanceSummaryRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference datastoreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// An argument-free wrapper whose body is only the target reference.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDateTimeRequestType {
        
        private ManagedObjectReference _thisField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper with an optional host reference. When host is null the request carries
    /// _this alone.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDescriptionsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// A request wrapper whose argument is an array of name strings.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDisksForVsanRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Each string becomes its own canonicalName element; for example new[] { "a", "b" } writes
        /// two such elements in array order.
        /// </summary>
        private string[] canonicalNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("canonicalName")]
        public string[] canonicalName {
            get {
                return this.canonicalNameField;
            }
            set {
                this.canonicalNameField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with a filter id string and a compRes reference. The two arguments are
    /// independent, so either can be sent without the other.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDisksUsingFilterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string filterIdField;
        
        private ManagedObjectReference compResField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string filterId {
            get {
                return this.filterIdField;
            }
            set {
                this.filterIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference compRes {
            get {
                return this.compResField;
            }
            set {
                this.compResField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper whose uuid is a string rather than a Guid. Whatever text is set is sent
    /// unchanged, with no parsing or format check.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDvsByUuidRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string uuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with a host container object, a product spec object and an array of host
    /// filter specs.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDvsCheckCompatibilityRequestType {
        
        private ManagedObjectReference _thisField;
        
        private DistributedVirtualSwitchManagerHostContainer hostContainerField;
        
        private DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpecField;
        
        /// <summary>
        /// XmlElementAttribute() on the array flattens it into sibling hostFilterSpec elements, one
        /// for each entry.
        /// </summary>
        private DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpecField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchManagerHostContainer hostContainer {
            get {
                return this.hostContainerField;
            }
            set {
                this.hostContainerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec {
            get {
                return this.dvsProductSpecField;
            }
            set {
                this.dvsProductSpecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec {
            get {
                return this.hostFilterSpecField;
            }
            set {
                this.hostFilterSpecField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper whose only argument is a DistributedVirtualSwitchProductSpec, the same
    /// type QueryCompatibleHostForNewDvsRequestType uses.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDvsCompatibleHostSpecRequestType {
        
        private ManagedObjectReference _thisField;
        
        private DistributedVirtualSwitchProductSpec switchProductSpecField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchProductSpec switchProductSpec {
            get {
                return this.switchProductSpecField;
            }
            set {
                this.switchProductSpecField = value;
            }
        }
    }
    
    /// <summary>
    /// A request wrapper with two optional references, host and dvs, next to the target. Each is
    /// omitted on its own when null, and the class does not require either one.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QueryDvsConfigTargetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        private ManagedObjectReference dvsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference dvs {
            get {
                return this.dvsField;
            }
            set {
                this.dvsField = value;
            }
        }
    }
}

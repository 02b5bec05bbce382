/*
 * Declares request bodies for check, clear, clone and close calls, plus CheckResult, ChoiceOption
 * and two fault types, all in the urn:vim25 namespace. Each request type derives directly from
 * object and begins with a _this reference followed by the call's arguments, while CheckResult and
 * ChoiceOption build on DynamicData and OptionType. Properties are plain get/set over private
 * fields, so data passes unchanged between caller and serializer; only the nullable state and
 * defaultIndex members have ShouldSerialize methods to drop them when unset. No DataMember sets an
 * Order, so DataContractSerializer sorts members alphabetically while XmlSerializer follows
 * declaration order, and the two wire orders can differ.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Carries a _this reference, VM, host and pool references, an optional power state and test
    /// type names. For example, XmlSerializer writes _this, vm, host, pool, state, testType, while
    /// DataContractSerializer writes _this, host, pool, state, testType, vm, because it sorts names
    /// alphabetically and the underscore sorts ahead of lowercase letters.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CheckMigrateRequestType : object {
        
        /// <summary>
        /// The element is named _this exactly, taken from the property name; renaming the property
        /// changes both the XML element name and the data-member name.
        /// </summary>
        private ManagedObjectReference _thisField;

        private ManagedObjectReference vmField;

        private ManagedObjectReference hostField;

        private ManagedObjectReference poolField;
        
        /// <summary>
        /// A nullable enum; ShouldSerializestate keeps it out of the XML when it is null, so "no
        /// state given" stays distinct from every specific power state value.
        /// </summary>
        private System.Nullable<VirtualMachinePowerState> stateField;
        
        /// <summary>
        /// Each string becomes a repeated testType element, and a null or empty array sends none.
        /// The strings are not checked in this class.
        /// </summary>
        private string[] testTypeField;
        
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
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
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
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<VirtualMachinePowerState> state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] testType {
            get {
                return this.testTypeField;
            }
            set {
                this.testTypeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the name ShouldSerialize plus state; because it
        /// returns HasValue, only a set value is written.
        /// </summary>
        public bool ShouldSerializestate() {
            return stateField.HasValue;
        }
    }
    
    /// <summary>
    /// Has the same members as CheckMigrateRequestType except state, so it needs no ShouldSerialize
    /// method. Every member is a reference type, and null members are simply left out.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CheckPowerOnRequestType : object {
        
        private ManagedObjectReference _thisField;

        private ManagedObjectReference vmField;

        private ManagedObjectReference hostField;

        private ManagedObjectReference poolField;
        
        private string[] testTypeField;
        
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
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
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
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] testType {
            get {
                return this.testTypeField;
            }
            set {
                this.testTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries _this and an array of entity references. Each entity becomes a repeated entity
    /// element, and a null array sends none.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CheckProfileComplianceRequestType : object {
        
        private ManagedObjectReference _thisField;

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
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// Pairs a VM reference with a VirtualMachineRelocateSpec and test type names. XmlSerializer
    /// writes the order _this, vm, spec, testType, while DataContractSerializer writes _this, spec,
    /// testType, vm.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CheckRelocateRequestType : object {
        
        private ManagedObjectReference _thisField;

        private ManagedObjectReference vmField;

        /// <summary>
        /// Stored by reference as given; a null spec leaves the spec element out while the other
        /// members are still written.
        /// </summary>
        private VirtualMachineRelocateSpec specField;
        
        private string[] testTypeField;
        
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
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineRelocateSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] testType {
            get {
                return this.testTypeField;
            }
            set {
                this.testTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the request types in this file, derives from DynamicData. It holds VM and host
    /// references plus separate warning and error arrays of LocalizedMethodFault.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CheckResult : Vim25Api.DynamicData {
        
        /// <summary>
        /// vm and host are set independently; either may be null and is then left out of the XML.
        /// </summary>
        private ManagedObjectReference vmField;
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// Warnings and errors are independent arrays written as repeated warning and error
        /// elements. A null array and an empty array both write nothing.
        /// </summary>
        private LocalizedMethodFault[] warningField;
        
        private LocalizedMethodFault[] errorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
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
        public LocalizedMethodFault[] warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    /// <summary>
    /// The only check request here that carries a VirtualMachineConfigSpec. Because spec is
    /// declared before vm, XmlSerializer writes the order _this, spec, vm, host, pool, testType,
    /// while DataContractSerializer writes _this, host, pool, spec, testType, vm.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CheckVmConfigRequestType : object {
        
        private ManagedObjectReference _thisField;

        private VirtualMachineConfigSpec specField;

        private ManagedObjectReference vmField;

        private ManagedObjectReference hostField;

        private ManagedObjectReference poolField;
        
        private string[] testTypeField;
        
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
        public VirtualMachineConfigSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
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
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] testType {
            get {
                return this.testTypeField;
            }
            set {
                this.testTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// Extends OptionType with an array of choice descriptions and an optional default index.
    /// choiceInfo is written as repeated elements, and defaultIndex only when it is set.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ChoiceOption : Vim25Api.OptionType {
        
        private ElementDescription[] choiceInfoField;
        
        /// <summary>
        /// Stores the index as a number only; the class keeps no link to choiceInfo, so the index
        /// is not compared with that array's length here.
        /// </summary>
        private System.Nullable<int> defaultIndexField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ElementDescription[] choiceInfo {
            get {
                return this.choiceInfoField;
            }
            set {
                this.choiceInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> defaultIndex {
            get {
                return this.defaultIndexField;
            }
            set {
                this.defaultIndexField = value;
            }
        }
        
        /// <summary>
        /// Returns HasValue, so defaultIndex = 0 writes 0 while defaultIndex = null writes nothing,
        /// which keeps index 0 distinct from having no default.
        /// </summary>
        public bool ShouldSerializedefaultIndex() {
            return defaultIndexField.HasValue;
        }
    }
    
    /// <summary>
    /// Carries two separate reference arrays, profile and entity, each written as repeated
    /// elements; the class does not pair their entries index by index.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClearComplianceStatusRequestType : object {
        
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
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
    /// Carries only the _this reference, so its serialized body is that single element, or empty
    /// when it is null.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClearNFSUserRequestType : object {
        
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
    /// Has the same single-member shape as ClearNFSUserRequestType; only the class name differs.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClearSystemEventLogRequestType : object {
        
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
    /// Carries _this and an AlarmFilterSpec; a null filter leaves the filter element out.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClearTriggeredAlarmsRequestType : object {
        
        private ManagedObjectReference _thisField;

        private AlarmFilterSpec filterField;
        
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
        public AlarmFilterSpec filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
    }
    
    /// <summary>
    /// Names a storage object by an id value and a datastore reference, plus control flag strings.
    /// XmlSerializer writes the order _this, id, datastore, controlFlags, while
    /// DataContractSerializer writes _this, controlFlags, datastore, id.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClearVStorageObjectControlFlagsRequestType : object {
        
        private ManagedObjectReference _thisField;

        private ID idField;

        private ManagedObjectReference datastoreField;
        
        /// <summary>
        /// Flag names are free strings written as repeated controlFlags elements; none of them is
        /// checked here.
        /// </summary>
        private string[] controlFlagsField;
        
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
        public ID id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] controlFlags {
            get {
                return this.controlFlagsField;
            }
            set {
                this.controlFlagsField = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members to HostConfigFault, so its serialized data comes entirely from the base and
    /// only its XML type name sets it apart.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ClockSkew : Vim25Api.HostConfigFault {
    }
    
    /// <summary>
    /// Adds nothing to MigrationFault; in serialized form, only its type name separates it from the
    /// base.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CloneFromSnapshotNotSupported : Vim25Api.MigrationFault {
    }
    
    /// <summary>
    /// Carries _this and a clone ticket string, written as plain element text; a null ticket leaves
    /// the element out.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CloneSessionRequestType : object {
        
        private ManagedObjectReference _thisField;

        private string cloneTicketField;
        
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
        public string cloneTicket {
            get {
                return this.cloneTicketField;
            }
            set {
                this.cloneTicketField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer writes the order _this, name, target, spec, while DataContractSerializer
    /// writes _this, name, spec, target. name is a plain string with no validation here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CloneVAppRequestType : object {
        
        private ManagedObjectReference _thisField;

        private string nameField;

        private ManagedObjectReference targetField;

        /// <summary>
        /// The setter keeps the caller's VAppCloneSpec object itself, so changes made to that
        /// object before serialization appear in the output.
        /// </summary>
        private VAppCloneSpec specField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VAppCloneSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// The members are already declared in alphabetical order (_this, folder, name, spec), so
    /// XmlSerializer and DataContractSerializer write them in the same order.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CloneVMRequestType : object {
        
        private ManagedObjectReference _thisField;

        private ManagedObjectReference folderField;

        private string nameField;

        /// <summary>
        /// Holds the caller's VirtualMachineCloneSpec object itself rather than a copy; a null spec
        /// leaves the element out.
        /// </summary>
        private VirtualMachineCloneSpec specField;
        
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
        public ManagedObjectReference folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineCloneSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// Uses the same id and datastore pair as ClearVStorageObjectControlFlagsRequestType, with a
    /// VslmCloneSpec in place of the flag list. DataContractSerializer writes the order _this,
    /// datastore, id, spec, while declaration order is _this, id, datastore, spec.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CloneVStorageObjectRequestType : object {
        
        private ManagedObjectReference _thisField;

        private ID idField;

        private ManagedObjectReference datastoreField;

        private VslmCloneSpec specField;
        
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
        public ID id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VslmCloneSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same _this plus entity-array shape as CheckProfileComplianceRequestType; the
    /// entities go out as repeated entity elements, and a null array sends none.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CloseInventoryViewFolderRequestType : object {
        
        private ManagedObjectReference _thisField;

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
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
    }
}

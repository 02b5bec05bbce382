namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    ///Represents the UnsupportedGuest fault.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UnsupportedGuest : InvalidVmConfig {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string unsupportedGuestOS {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UnsupportedVimApiVersion fault.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UnsupportedVimApiVersion : VimFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UnsupportedVmxLocation fault.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UnsupportedVmxLocation : VmConfigFault {
    }
    
    /// <summary>
    ///Represents the UnusedVirtualDiskBlocksNotScrubbed fault.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UnusedVirtualDiskBlocksNotScrubbed : DeviceBackingNotSupported {
    }
    
    /// <summary>
    ///Represents the UpdatedAgentBeingRestartedEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdatedAgentBeingRestartedEvent : HostEvent {
    }
    
    /// <summary>
    ///Represents the UpdateSet data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateSet : DynamicData {
        /// <summary>
        /// The backing field stays null until a value is assigned. ShouldSerializetruncated tests
        /// it so that an unset flag is left out of the XML rather than written as false.
        /// </summary>
        private System.Nullable<bool> truncatedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get;
            set;
        }
        
        /// <summary>
        /// XmlElement on an array writes one repeated "filterSet" element per item, with no
        /// wrapping element. A null array writes no elements at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PropertyFilterUpdate[] filterSet {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> truncated {
            get {
                return this.truncatedField;
            }
            set {
                this.truncatedField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, "ShouldSerialize" followed by the exact
        /// property name, and must be able to call it publicly. If the property is renamed and this
        /// method is not, the element is always written.
        /// </summary>
        public bool ShouldSerializetruncated() {
            // Only null suppresses the element. An explicit false is still written.
            return truncatedField!=null;
        }
    }
    
    /// <summary>
    ///Represents the UpdateVirtualMachineFilesResult data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateVirtualMachineFilesResult : DynamicData {
        
        /// <summary>
        /// Each failed file becomes its own "failedVmFile" element. A null array produces no
        /// element at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public UpdateVirtualMachineFilesResultFailedVmFileInfo[] failedVmFile {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UpdateVirtualMachineFilesResultFailedVmFileInfo data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateVirtualMachineFilesResultFailedVmFileInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmFile {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UpgradeEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InfoUpgradeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningUpgradeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorUpgradeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserUpgradeEvent))]
    public class UpgradeEvent : Event {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string message {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UplinkPortMtuNotSupportEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UplinkPortMtuNotSupportEvent : DvsHealthStatusChangeEvent {
    }
    
    /// <summary>
    ///Represents the UplinkPortMtuSupportEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UplinkPortMtuSupportEvent : DvsHealthStatusChangeEvent {
    }
    
    /// <summary>
    ///Represents the UplinkPortVlanTrunkedEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UplinkPortVlanTrunkedEvent : DvsHealthStatusChangeEvent {
    }
    
    /// <summary>
    ///Represents the UplinkPortVlanUntrunkedEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UplinkPortVlanUntrunkedEvent : DvsHealthStatusChangeEvent {
    }
    
    /// <summary>
    ///Represents the UsbScanCodeSpec data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UsbScanCodeSpec : DynamicData {
        
        /// <summary>
        /// Key events are written as repeated "keyEvents" elements in array order, so the array
        /// order is the order the events are sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public UsbScanCodeSpecKeyEvent[] keyEvents {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UsbScanCodeSpecKeyEvent data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UsbScanCodeSpecKeyEvent : DynamicData {
        
        /// <summary>
        /// usbHidCode is a plain int, so it is always written. An unset value goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int usbHidCode {
            get;
            set;
        }
        
        /// <summary>
        /// A null modifiers object writes no element. This differs from sending an object whose
        /// flags are all unset, which writes an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public UsbScanCodeSpecModifierType modifiers {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UsbScanCodeSpecModifierType data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UsbScanCodeSpecModifierType : DynamicData {
        private System.Nullable<bool> leftControlField;
        
        private System.Nullable<bool> leftShiftField;
        
        private System.Nullable<bool> leftAltField;
        
        private System.Nullable<bool> leftGuiField;
        
        private System.Nullable<bool> rightControlField;
        
        private System.Nullable<bool> rightShiftField;
        
        private System.Nullable<bool> rightAltField;
        
        private System.Nullable<bool> rightGuiField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> leftControl {
            get {
                return this.leftControlField;
            }
            set {
                this.leftControlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> leftShift {
            get {
                return this.leftShiftField;
            }
            set {
                this.leftShiftField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> leftAlt {
            get {
                return this.leftAltField;
            }
            set {
                this.leftAltField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> leftGui {
            get {
                return this.leftGuiField;
            }
            set {
                this.leftGuiField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> rightControl {
            get {
                return this.rightControlField;
            }
            set {
                this.rightControlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> rightShift {
            get {
                return this.rightShiftField;
            }
            set {
                this.rightShiftField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> rightAlt {
            get {
                return this.rightAltField;
            }
            set {
                this.rightAltField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> rightGui {
            get {
                return this.rightGuiField;
            }
            set {
                this.rightGuiField = value;
            }
        }
        
        /// <summary>
        /// The eight ShouldSerialize methods below must keep matching the property names exactly,
        /// including lower-case first letters. Otherwise XmlSerializer writes unset flags as empty
        /// nil-less elements or fails to omit them.
        /// </summary>
        public bool ShouldSerializeleftControl() {
            return leftControlField!=null;
        }
        
        public bool ShouldSerializeleftShift() {
            return leftShiftField!=null;
        }
        
        public bool ShouldSerializeleftAlt() {
            return leftAltField!=null;
        }
        
        public bool ShouldSerializeleftGui() {
            return leftGuiField!=null;
        }
        
        public bool ShouldSerializerightControl() {
            return rightControlField!=null;
        }
        
        public bool ShouldSerializerightShift() {
            return rightShiftField!=null;
        }
        
        public bool ShouldSerializerightAlt() {
            return rightAltField!=null;
        }
        
        public bool ShouldSerializerightGui() {
            return rightGuiField!=null;
        }
    }
    
    /// <summary>
    ///Represents the UserAssignedToGroup event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserAssignedToGroup : HostEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userLogin {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string group {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserGroupProfile data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserGroupProfile : ApplyProfile {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserInputRequiredParameterMetadata data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserInputRequiredParameterMetadata : ProfilePolicyOptionMetadata {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProfileParameterMetadata[] userInputParameter {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserLoginSessionEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserLoginSessionEvent : SessionEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userAgent {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string locale {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sessionId {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserLogoutSessionEvent event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserLogoutSessionEvent : SessionEvent {
        /// <summary>
        /// Both fields are nullable, so an unset call count or login time is omitted rather than
        /// sent as 0 or DateTime.MinValue.
        /// </summary>
        private System.Nullable<long> callCountField;
        
        private System.Nullable<System.DateTime> loginTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userAgent {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> callCount {
            get {
                return this.callCountField;
            }
            set {
                this.callCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sessionId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> loginTime {
            get {
                return this.loginTimeField;
            }
            set {
                this.loginTimeField = value;
            }
        }
        
        /// <summary>
        /// This omission applies only to XmlSerializer. DataContractSerializer ignores
        /// ShouldSerialize methods, and without EmitDefaultValue=false it writes null members as
        /// nil elements.
        /// </summary>
        public bool ShouldSerializecallCount() {
            return callCountField!=null;
        }
        
        public bool ShouldSerializeloginTime() {
            return loginTimeField!=null;
        }
    }
    
    /// <summary>
    ///Represents the UserNotFound fault.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserNotFound : VimFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string principal {
            get;
            set;
        }
        
        /// <summary>
        /// unresolved is a plain bool, so it is always written. An unset value goes out as false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool unresolved {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserPasswordChanged event.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserPasswordChanged : HostEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string userLogin {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserPrivilegeResult data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserPrivilegeResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity {
            get;
            set;
        }
        
        /// <summary>
        /// Each privilege name is written as a separate "privileges" element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] privileges {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserProfile data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UserProfile : ApplyProfile {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get;
            set;
        }
    }
    
    /// <summary>
    ///Represents the UserSearchResult data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PosixUserSearchResult))]
    public class UserSearchResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string principal {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fullName {
            get;
            set;
        }
        
        /// <summary>
        /// group is a non-nullable bool and is always written, false when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool group {
            get;
            set;
        }
    }
    
}

/*
 * Holds the argument sets for a family of update calls as plain serializable classes. Each class
 * pairs a _this ManagedObjectReference with the values its call carries, and nothing here
 * validates, copies or computes anything. A caller sets the properties in any order and passes the
 * object to a serializer. Every property carries both DataMember and XmlElement, so XmlSerializer
 * writes elements in declaration order under the urn:vim25 type namespace, while
 * DataContractSerializer writes them sorted by ordinal name under its own default namespace
 * derived from the CLR namespace. Private backing fields are what [Serializable] runtime
 * formatters see, so field names and property names form two separate wire contracts.
 */
namespace Vim25Api {
    /// <summary>
    /// Carries the target reference and one DVSCapability value. DataContractSerializer sorts
    /// members by ordinal name when no Order is set. The underscore (code 95) ranks before every
    /// lowercase letter (97 and up), so _this is written first here and in every class below, which
    /// also matches its declared position for XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateDvsCapabilityRequestType {
        
        /// <summary>
        /// Backs _this. [Serializable] formatters record this under the field name _thisField, not
        /// the property name, so renaming the field changes that format while the XML names, taken
        /// from the property, stay the same.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private DVSCapability capabilityField;
        
        /// <summary>
        /// No ElementName is given, so XmlSerializer uses the property name and emits an element
        /// literally named _this. An underscore is a legal first character in an XML name, so the
        /// name is written without escaping.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            // Stores whatever reference it is given, including null. Nothing checks that a target
            // was supplied, so an unset _this reaches the serializer as null and is handled by
            // that serializer's null rules.
            set {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// When capability is null, XmlSerializer omits the element entirely because IsNullable
        /// defaults to false. DataContractSerializer still writes the element with an xsi:nil
        /// marker because EmitDefaultValue defaults to true, so the same unset object produces
        /// different XML under the two serializers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSCapability capability {
            get {
                return this.capabilityField;
            }
            set {
                this.capabilityField = value;
            }
        }
    }

    /// <summary>
    /// Pairs the target with an array of DVSHealthCheckConfig entries. The array's shape on the
    /// wire is decided by the XmlElement attribute on the property rather than by anything in the
    /// field.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateDVSHealthCheckConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Holds the caller's array instance itself, because assigning an array copies only the
        /// reference. Changing an element after setting the property therefore changes what is
        /// later serialized.
        /// </summary>
        private DVSHealthCheckConfig[] healthCheckConfigField;
        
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
        
        /// <summary>
        /// XmlElement on an array means no wrapper: each item becomes its own healthCheckConfig
        /// element, so three entries give three sibling elements. Both null and a zero-length array
        /// produce none, which makes them indistinguishable in the XML. DataContractSerializer
        /// instead writes one healthCheckConfig element holding the items as children.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVSHealthCheckConfig[] healthCheckConfig {
            get {
                return this.healthCheckConfigField;
            }
            set {
                this.healthCheckConfigField = value;
            }
        }
    }

    /// <summary>
    /// Same target-plus-array shape as the health-check request, with VMwareDvsLacpGroupSpec items.
    /// Declaration and name order agree (_this, lacpGroupSpec).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateDVSLacpGroupConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VMwareDvsLacpGroupSpec[] lacpGroupSpecField;
        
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
        
        /// <summary>
        /// Items are written in array index order, so the order the caller builds the array in is
        /// the order that appears in the output. Nothing here sorts, filters or deduplicates the
        /// specs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareDvsLacpGroupSpec[] lacpGroupSpec {
            get {
                return this.lacpGroupSpecField;
            }
            set {
                this.lacpGroupSpecField = value;
            }
        }
    }

    /// <summary>
    /// Carries a single Extension object by reference. The request holds the same instance the
    /// caller built, so edits made to that instance before serialization appear in the output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateExtensionRequestType {
        
        private ManagedObjectReference _thisField;
        
        private Extension extensionField;
        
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
        public Extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }

    /// <summary>
    /// Target plus one HostFlagInfo. Declaration and name order agree (_this, flagInfo), so both
    /// serializers emit the members in the same sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateFlagsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostFlagInfo flagInfoField;
        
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
        public HostFlagInfo flagInfo {
            get {
                return this.flagInfoField;
            }
            set {
                this.flagInfoField = value;
            }
        }
    }

    /// <summary>
    /// Its argument property is named config, a name several other classes here also use with
    /// different types, such as HostProfileConfigSpec, HostIpRouteConfig and HostNetworkConfig. The
    /// element name alone does not identify the type; the enclosing class does.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateGraphicsConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostGraphicsConfig configField;
        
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
        public HostGraphicsConfig config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }

    /// <summary>
    /// Carries an array of HostProfileManagerHostToConfigSpecMap entries. The class neither
    /// deduplicates nor orders them, so duplicates the caller adds are serialized as repeated
    /// hostToConfigSpecMap elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateHostCustomizationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostProfileManagerHostToConfigSpecMap[] hostToConfigSpecMapField;
        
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
        public HostProfileManagerHostToConfigSpecMap[] hostToConfigSpecMap {
            get {
                return this.hostToConfigSpecMapField;
            }
            set {
                this.hostToConfigSpecMapField = value;
            }
        }
    }

    /// <summary>
    /// The new level travels as a free-form string. No set of allowed values is enforced here, so
    /// any text, including null, is accepted and passed to the serializer unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateHostImageAcceptanceLevelRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string newAcceptanceLevelField;
        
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
        
        /// <summary>
        /// A null string is omitted by XmlSerializer and written as nil by DataContractSerializer.
        /// A missing level can therefore be recognized only by the absence of the element or by the
        /// nil marker.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newAcceptanceLevel {
            get {
                return this.newAcceptanceLevelField;
            }
            set {
                this.newAcceptanceLevelField = value;
            }
        }
    }

    /// <summary>
    /// Target plus one HostProfileConfigSpec under the element name config, the same element name
    /// UpdateGraphicsConfigRequestType uses for a HostGraphicsConfig.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateHostProfileRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostProfileConfigSpec configField;
        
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
        public HostProfileConfigSpec config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }

    /// <summary>
    /// Holds two ManagedObjectReference members: _this and host. They share a type, so swapping
    /// them compiles and serializes without error, and only the element names tell them apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateHostSpecificationRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        private HostSpecification hostSpecField;
        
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
        
        /// <summary>
        /// Name order places host before hostSpec because host is a prefix of hostSpec, and ordinal
        /// comparison ranks the shorter string first. DataContractSerializer output here therefore
        /// matches declaration order: _this, host, hostSpec.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostSpecification hostSpec {
            get {
                return this.hostSpecField;
            }
            set {
                this.hostSpecField = value;
            }
        }
    }

    /// <summary>
    /// Same layout as UpdateHostSpecificationRequestType but with a HostSubSpecification. The
    /// prefix rule again keeps host ahead of hostSubSpec under name sorting.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateHostSubSpecificationRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        private HostSubSpecification hostSubSpecField;
        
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
        public HostSubSpecification hostSubSpec {
            get {
                return this.hostSubSpecField;
            }
            set {
                this.hostSubSpecField = value;
            }
        }
    }

    /// <summary>
    /// A plain lunId string paired with a HostMultipathInfoHppLogicalUnitPolicy. Nothing at this
    /// level ties the identifier to the policy object, so a mismatched pair is serialized exactly
    /// as given.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateHppMultipathLunPolicyRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string lunIdField;
        
        private HostMultipathInfoHppLogicalUnitPolicy policyField;
        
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
        public string lunId {
            get {
                return this.lunIdField;
            }
            set {
                this.lunIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostMultipathInfoHppLogicalUnitPolicy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }

    /// <summary>
    /// Three arguments follow _this, declared as iScsiHbaDevice, targetSet and options.
    /// XmlSerializer keeps that order, but DataContractSerializer sorts by name and writes _this,
    /// iScsiHbaDevice, options, targetSet. The two wire forms therefore place options and targetSet
    /// in opposite order, so changing serializers changes the element sequence a receiver sees.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateInternetScsiAdvancedOptionsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaDeviceField;
        
        private HostInternetScsiHbaTargetSet targetSetField;
        
        private HostInternetScsiHbaParamValue[] optionsField;
        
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
        public string iScsiHbaDevice {
            get {
                return this.iScsiHbaDeviceField;
            }
            set {
                this.iScsiHbaDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaTargetSet targetSet {
            get {
                return this.targetSetField;
            }
            set {
                this.targetSetField = value;
            }
        }
        
        /// <summary>
        /// Under XmlSerializer each HostInternetScsiHbaParamValue becomes its own options element.
        /// Leaving options null while setting targetSet writes only the device and target-set
        /// elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaParamValue[] options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
    }

    /// <summary>
    /// Declared as iScsiHbaDevice then iScsiAlias, but ordinal sorting compares "iScsiA" with
    /// "iScsiH", and A ranks before H. DataContractSerializer therefore writes iScsiAlias first,
    /// reversing the declared pair.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateInternetScsiAliasRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaDeviceField;
        
        private string iScsiAliasField;
        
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
        public string iScsiHbaDevice {
            get {
                return this.iScsiHbaDeviceField;
            }
            set {
                this.iScsiHbaDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iScsiAlias {
            get {
                return this.iScsiAliasField;
            }
            set {
                this.iScsiAliasField = value;
            }
        }
    }

    /// <summary>
    /// Sorted by name, authenticationProperties comes before iScsiHbaDevice. DataContractSerializer
    /// thus moves the second declared argument to the front: _this, authenticationProperties,
    /// iScsiHbaDevice, targetSet. XmlSerializer keeps iScsiHbaDevice first.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateInternetScsiAuthenticationPropertiesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaDeviceField;
        
        private HostInternetScsiHbaAuthenticationProperties authenticationPropertiesField;
        
        /// <summary>
        /// Null is allowed, and XmlSerializer then writes no targetSet element at all. The request
        /// then carries only the device and the authentication properties.
        /// </summary>
        private HostInternetScsiHbaTargetSet targetSetField;
        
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
        public string iScsiHbaDevice {
            get {
                return this.iScsiHbaDeviceField;
            }
            set {
                this.iScsiHbaDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaAuthenticationProperties authenticationProperties {
            get {
                return this.authenticationPropertiesField;
            }
            set {
                this.authenticationPropertiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaTargetSet targetSet {
            get {
                return this.targetSetField;
            }
            set {
                this.targetSetField = value;
            }
        }
    }

    /// <summary>
    /// The declared order is iScsiHbaDevice, targetSet, digestProperties, and the name order is
    /// digestProperties, iScsiHbaDevice, targetSet. The last declared member is therefore written
    /// first by DataContractSerializer and last by XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateInternetScsiDigestPropertiesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaDeviceField;
        
        private HostInternetScsiHbaTargetSet targetSetField;

        /// <summary>
        /// Declared after targetSet here, while the authentication request declares its properties
        /// object before targetSet. Declaration position decides XmlSerializer order, so these two
        /// similar requests lay out their elements differently.
        /// </summary>
        private HostInternetScsiHbaDigestProperties digestPropertiesField;
        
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
        public string iScsiHbaDevice {
            get {
                return this.iScsiHbaDeviceField;
            }
            set {
                this.iScsiHbaDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaTargetSet targetSet {
            get {
                return this.targetSetField;
            }
            set {
                this.targetSetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaDigestProperties digestProperties {
            get {
                return this.digestPropertiesField;
            }
            set {
                this.digestPropertiesField = value;
            }
        }
    }

    /// <summary>
    /// Two arguments whose name order reverses their declared order. discoveryProperties sorts
    /// ahead of iScsiHbaDevice, so only XmlSerializer puts the device string first.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateInternetScsiDiscoveryPropertiesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaDeviceField;
        
        private HostInternetScsiHbaDiscoveryProperties discoveryPropertiesField;
        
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
        public string iScsiHbaDevice {
            get {
                return this.iScsiHbaDeviceField;
            }
            set {
                this.iScsiHbaDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaDiscoveryProperties discoveryProperties {
            get {
                return this.discoveryPropertiesField;
            }
            set {
                this.discoveryPropertiesField = value;
            }
        }
    }

    /// <summary>
    /// Unlike the discovery request, declaration and name order agree here. Ordinal comparison
    /// ranks the uppercase S of iScsiHbaDevice (code 83) below the lowercase p of ipProperties
    /// (code 112), so iScsiHbaDevice still comes first, even though a case-insensitive sort would
    /// put ipProperties first.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateInternetScsiIPPropertiesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaDeviceField;
        
        private HostInternetScsiHbaIPProperties ipPropertiesField;
        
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
        public string iScsiHbaDevice {
            get {
                return this.iScsiHbaDeviceField;
            }
            set {
                this.iScsiHbaDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostInternetScsiHbaIPProperties ipProperties {
            get {
                return this.ipPropertiesField;
            }
            set {
                this.ipPropertiesField = value;
            }
        }
    }

    /// <summary>
    /// Two unchecked strings follow _this: iScsiHbaDevice and iScsiName. H sorts before N, so both
    /// serializers agree on the order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateInternetScsiNameRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string iScsiHbaDeviceField;
        
        private string iScsiNameField;
        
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
        public string iScsiHbaDevice {
            get {
                return this.iScsiHbaDeviceField;
            }
            set {
                this.iScsiHbaDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string iScsiName {
            get {
                return this.iScsiNameField;
            }
            set {
                this.iScsiNameField = value;
            }
        }
    }

    /// <summary>
    /// Target plus one HostIpConfig, held by reference. Declaration and name order match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateIpConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostIpConfig ipConfigField;
        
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
        public HostIpConfig ipConfig {
            get {
                return this.ipConfigField;
            }
            set {
                this.ipConfigField = value;
            }
        }
    }

    /// <summary>
    /// Target plus one HostIpmiInfo. No defaulting happens, so a request built without setting
    /// ipmiInfo serializes with that member absent under XmlSerializer or nil under
    /// DataContractSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateIpmiRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostIpmiInfo ipmiInfoField;
        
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
        public HostIpmiInfo ipmiInfo {
            get {
                return this.ipmiInfoField;
            }
            set {
                this.ipmiInfoField = value;
            }
        }
    }

    /// <summary>
    /// Holds two ManagedObjectReference values and an IpPool. The second reference has the same
    /// type as _this, so the compiler cannot catch the two being swapped. Name order (_this, dc,
    /// pool) matches declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateIpPoolRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference dcField;
        
        private IpPool poolField;
        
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
        public ManagedObjectReference dc {
            get {
                return this.dcField;
            }
            set {
                this.dcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IpPool pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
    }

    /// <summary>
    /// Target plus one HostIpRouteConfig under the element name config.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateIpRouteConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostIpRouteConfig configField;
        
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
        public HostIpRouteConfig config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }

    /// <summary>
    /// Differs from UpdateIpRouteConfigRequestType only in the type of config
    /// (HostIpRouteTableConfig instead of HostIpRouteConfig). The XML element name is config in
    /// both, so a reader can tell them apart only by the enclosing element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateIpRouteTableConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostIpRouteTableConfig configField;
        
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
        public HostIpRouteTableConfig config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }

    /// <summary>
    /// Target plus one KmipServerSpec under the element name server. Declaration and name order
    /// match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateKmipServerRequestType {
        
        private ManagedObjectReference _thisField;
        
        private KmipServerSpec serverField;
        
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
        public KmipServerSpec server {
            get {
                return this.serverField;
            }
            set {
                this.serverField = value;
            }
        }
    }

    /// <summary>
    /// Declared as cluster then certificate. Ordinal sorting compares "ce" with "cl" and puts
    /// certificate first under DataContractSerializer, so the two serializers disagree on order
    /// here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateKmsSignedCsrClientCertRequestType {
        
        private ManagedObjectReference _thisField;
        
        private KeyProviderId clusterField;
        
        /// <summary>
        /// The certificate travels as a plain string. No format or encoding is checked or converted
        /// here; the value is written exactly as set.
        /// </summary>
        private string certificateField;
        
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
        public KeyProviderId cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
    }

    /// <summary>
    /// Three strings follow _this. Their name order, labelKey, labelValue, licenseKey, differs from
    /// the declared licenseKey, labelKey, labelValue, so under DataContractSerializer licenseKey
    /// moves from first to last.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateLicenseLabelRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string licenseKeyField;
        
        private string labelKeyField;
        
        private string labelValueField;
        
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
        public string licenseKey {
            get {
                return this.licenseKeyField;
            }
            set {
                this.licenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string labelKey {
            get {
                return this.labelKeyField;
            }
            set {
                this.labelKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string labelValue {
            get {
                return this.labelValueField;
            }
            set {
                this.labelValueField = value;
            }
        }
    }

    /// <summary>
    /// Carries licenseKey plus a labels array of KeyValue. "la" sorts before "li", so labels
    /// precedes licenseKey by name. Under XmlSerializer each label becomes its own labels element,
    /// so two labels produce two sibling elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateLicenseRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string licenseKeyField;
        
        private KeyValue[] labelsField;
        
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
        public string licenseKey {
            get {
                return this.licenseKeyField;
            }
            set {
                this.licenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] labels {
            get {
                return this.labelsField;
            }
            set {
                this.labelsField = value;
            }
        }
    }

    /// <summary>
    /// Holds two independent arrays, addChangeSet and removeSet. Nothing here checks that a
    /// reference appears in only one of them, so overlapping content is serialized as given. A null
    /// array writes no elements for that member under XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateLinkedChildrenRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualAppLinkInfo[] addChangeSetField;
        
        private ManagedObjectReference[] removeSetField;
        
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
        public VirtualAppLinkInfo[] addChangeSet {
            get {
                return this.addChangeSetField;
            }
            set {
                this.addChangeSetField = value;
            }
        }
        
        /// <summary>
        /// This is an array of the same ManagedObjectReference type used for _this. Each removed
        /// reference becomes a separate removeSet element, written in array order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] removeSet {
            get {
                return this.removeSetField;
            }
            set {
                this.removeSetField = value;
            }
        }
    }

    /// <summary>
    /// Target plus a second ManagedObjectReference named datastore. The two share a type, so only
    /// the property used distinguishes them in the output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateLocalSwapDatastoreRequestType {
        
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
    /// Carries a string array of users. Under XmlSerializer a two-entry array yields two users
    /// elements with no wrapper. DataContractSerializer writes one users element containing a child
    /// per string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateLockdownExceptionsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string[] usersField;
        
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
        public string[] users {
            get {
                return this.usersField;
            }
            // Stores the caller's array reference. Replacing the whole list means assigning a new
            // array, and editing entries of the assigned array edits the request.
            set {
                this.usersField = value;
            }
        }
    }

    /// <summary>
    /// Carries two strings, name and options. Here options is a single string, while in
    /// UpdateInternetScsiAdvancedOptionsRequestType it is an array, so the same element name
    /// carries different shapes in different requests.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateModuleOptionStringRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string nameField;
        
        private string optionsField;
        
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
        public string options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
    }

    /// <summary>
    /// Declared as config then changeMode. "ch" sorts before "co", so DataContractSerializer writes
    /// changeMode first. changeMode is an unchecked string, and null leaves it out of the
    /// XmlSerializer output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateNetworkConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostNetworkConfig configField;
        
        private string changeModeField;
        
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
        public HostNetworkConfig config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string changeMode {
            get {
                return this.changeModeField;
            }
            set {
                this.changeModeField = value;
            }
        }
    }

    /// <summary>
    /// Target plus an array of DVSNetworkResourcePoolConfigSpec. Each spec becomes its own
    /// configSpec element under XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateNetworkResourcePoolRequestType {
        
        private ManagedObjectReference _thisField;
        
        private DVSNetworkResourcePoolConfigSpec[] configSpecField;
        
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
        public DVSNetworkResourcePoolConfigSpec[] configSpec {
            get {
                return this.configSpecField;
            }
            set {
                this.configSpecField = value;
            }
        }
    }

    /// <summary>
    /// Carries a changedValue array of OptionValue. A null or empty array writes no changedValue
    /// elements under XmlSerializer, so the request then carries only _this.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateOptionsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private OptionValue[] changedValueField;
        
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
        public OptionValue[] changedValue {
            get {
                return this.changedValueField;
            }
            set {
                this.changedValueField = value;
            }
        }
    }

    /// <summary>
    /// Here config is an array of HostPciPassthruConfig, unlike the single-object config members in
    /// other classes. Each entry is written as a separate config element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdatePassthruConfigRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostPciPassthruConfig[] configField;
        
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
        public HostPciPassthruConfig[] config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }

    /// <summary>
    /// Target plus one PerfInterval under the element name interval. Declaration and name order
    /// match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdatePerfIntervalRequestType {
        
        private ManagedObjectReference _thisField;
        
        private PerfInterval intervalField;
        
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
        public PerfInterval interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
    }

    /// <summary>
    /// Carries a device string and a PhysicalNicLinkInfo. "de" sorts before "li", so both
    /// serializers write device first.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdatePhysicalNicLinkSpeedRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string deviceField;
        
        private PhysicalNicLinkInfo linkSpeedField;
        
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
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PhysicalNicLinkInfo linkSpeed {
            get {
                return this.linkSpeedField;
            }
            set {
                this.linkSpeedField = value;
            }
        }
    }

    /// <summary>
    /// Carries a pgName string and a HostPortGroupSpec. Comparing "pg" with "po" puts g before o,
    /// so name order matches declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdatePortGroupRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string pgNameField;
        
        private HostPortGroupSpec portgrpField;
        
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
        public string pgName {
            get {
                return this.pgNameField;
            }
            set {
                this.pgNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostPortGroupSpec portgrp {
            get {
                return this.portgrpField;
            }
            set {
                this.portgrpField = value;
            }
        }
    }

    /// <summary>
    /// Carries a single path string. No normalization or existence check happens here; the text is
    /// written as set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateProductLockerLocationRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string pathField;
        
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
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }

    /// <summary>
    /// percentDone is an int, so it cannot be null, and both serializers always write it. A request
    /// whose percentDone was never set sends 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateProgressRequestType {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// No range is enforced. A value such as 150 or -5 is stored and written unchanged.
        /// </summary>
        private int percentDoneField;
        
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
        public int percentDone {
            get {
                return this.percentDoneField;
            }
            set {
                this.percentDoneField = value;
            }
        }
    }

    /// <summary>
    /// Target plus a second ManagedObjectReference named host. A null host is omitted by
    /// XmlSerializer and written as nil by DataContractSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateReferenceHostRequestType {
        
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
    /// Holds a string named id and a HostFirewallRulesetRulesetSpec. Name order (_this, id, spec)
    /// matches declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateRulesetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string idField;
        
        private HostFirewallRulesetRulesetSpec specField;
        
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
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostFirewallRulesetRulesetSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }

    /// <summary>
    /// Declared as lunUuid then displayName. d ranks before l, so displayName comes first under
    /// DataContractSerializer but second under XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateScsiLunDisplayNameRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string lunUuidField;
        
        private string displayNameField;
        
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
        public string lunUuid {
            get {
                return this.lunUuidField;
            }
            set {
                this.lunUuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
    }

    /// <summary>
    /// Has the same member set as UpdateKmsSignedCsrClientCertRequestType. Only the class, and so
    /// the XML type name, differs, so the two requests cannot be told apart by their child
    /// elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateSelfSignedClientCertRequestType {
        
        private ManagedObjectReference _thisField;
        
        private KeyProviderId clusterField;
        
        private string certificateField;
        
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
        public KeyProviderId cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
    }

    /// <summary>
    /// Mirrors the shape of UpdatePhysicalNicLinkSpeedRequestType: a device string followed by an
    /// object, here a HostVirtualNicSpec. "de" sorts before "ni", so both serializers keep the
    /// declared order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class UpdateServiceConsoleVirtualNicRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string deviceField;
        
        private HostVirtualNicSpec nicField;
        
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
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualNicSpec nic {
            get {
                return this.nicField;
            }
            // Stores the HostVirtualNicSpec reference as given. Later edits to that object by the
            // caller appear when the request is serialized.
            set {
                this.nicField = value;
            }
        }
    }
}

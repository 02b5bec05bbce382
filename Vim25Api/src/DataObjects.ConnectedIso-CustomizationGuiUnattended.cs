namespace Vim25Api
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base for customization faults; each XmlInclude lets XmlSerializer accept the listed subtype
    /// where a CustomizationFault is declared, so a new subtype that is not listed here fails to
    /// serialize through the base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotDecryptPasswords))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationPending))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IpHostnameGeneratorError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinuxVolumeNotClean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingLinuxCustResources))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingWindowsCustResources))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MountError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NicSettingMismatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoDisksToCustomize))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UncustomizableGuest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnexpectedCustomizationFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeEditorError))]
    public class CustomizationFault : VimFault {
    }

    /// <summary>
    /// The XmlInclude list names the subtypes that may appear where a CustomizationEvent is
    /// declared; CustomizationFailed brings in its own subtypes through its own attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationStartedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationSucceeded))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationFailed))]
    public class CustomizationEvent : VmEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string logLocation { get; set; }
    }
    
    /// <summary>
    /// Further subtypes are registered here and not on CustomizationEvent; XmlSerializer follows
    /// the chain, so each level must list its direct children.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationUnknownFailure))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationSysprepFailed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationLinuxIdentityFailed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationNetworkSetupFailed))]
    public class CustomizationFailed : CustomizationEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason { get; set; }
    }
    
    /// <summary>
    /// Pairs one adapter's settings with a MAC address string; the code does not check the format.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationAdapterMapping : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string macAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CustomizationIPSettings adapter { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationGlobalIPSettings : DynamicData {
        
        /// <summary>
        /// Both lists serialize as repeated sibling elements; null and empty arrays both produce no
        /// elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] dnsSuffixList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] dnsServerList { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationAutoIpV6Generator : CustomizationIpV6Generator {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationCustomIpGenerator : CustomizationIpGenerator {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string argument { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationCustomIpV6Generator : CustomizationIpV6Generator {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string argument { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationCustomName : CustomizationName {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string argument { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationDhcpIpGenerator : CustomizationIpGenerator {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationDhcpIpV6Generator : CustomizationIpV6Generator {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationFixedIp : CustomizationIpGenerator {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationFixedIpV6 : CustomizationIpV6Generator {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAddress { get; set; }
        
        /// <summary>
        /// Plain int, so it is always written; an unset mask goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int subnetMask { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationFixedName : CustomizationName {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationGuiRunOnce : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] commandList { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomizationGuiUnattended : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CustomizationPassword password { get; set; }
        
        /// <summary>
        /// timeZone and autoLogonCount are plain ints and always serialized, so unset values go out
        /// as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int timeZone { get; set; }
        
        /// <summary>
        /// Always written; false is sent even when the caller never set it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool autoLogon { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int autoLogonCount { get; set; }
    }
    
    /// <summary>
    /// Associates a connected CD-ROM device with a file name inside an OVF export entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ConnectedIso : OvfExport {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualCdrom cdrom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string filename { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CpuCompatibilityUnknown : CpuIncompatible {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CpuHotPlugNotSupported : VmConfigFault {
    }
    
    /// <summary>
    /// CpuCompatibilityUnknown and the register-specific types derive from this class; the includes
    /// let them round-trip through a CpuIncompatible-typed member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CpuIncompatible1ECX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CpuIncompatible81EDX))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CpuCompatibilityUnknown))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FaultToleranceCpuIncompatible))]
    public class CpuIncompatible : VirtualHardwareCompatibilityIssue {
        
        /// <summary>
        /// level, registerName, registerBits and desiredBits are shared by every subtype; the
        /// subtypes add per-feature flags on top of them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int level { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string registerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string registerBits { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string desiredBits { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
    }
    
    /// <summary>
    /// Adds named feature flags to the general register fields inherited from CpuIncompatible;
    /// other and otherOnly sit next to the named ones.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CpuIncompatible1ECX : CpuIncompatible {
        
        /// <summary>
        /// Non-nullable bools are always serialized, so a missing element on input reads back as
        /// false and cannot be told apart from an explicit false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sse3 { get; set; }

        /// <summary>
        /// Unlike sse3, ssse3, sse41 and sse42, this flag is nullable, so it can be absent from the
        /// wire; the ShouldSerialize method below keeps an unset value from being written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> pclmulqdq { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool ssse3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sse41 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool sse42 { get; set; }

        /// <summary>
        /// Nullable for the same reason as pclmulqdq: absence on the wire stays distinct from
        /// false, and ShouldSerializeaes suppresses the element when no value is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> aes { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool other { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool otherOnly { get; set; }

        /// <summary>
        /// XmlSerializer calls this by naming convention before writing pclmulqdq; returning false
        /// when the value is null leaves the element out entirely instead of emitting an empty or
        /// nil element, so a renamed property needs this method renamed in step.
        /// </summary>
        public bool ShouldSerializepclmulqdq() {
            return pclmulqdq.HasValue;
        }

        /// <summary>
        /// Same convention as ShouldSerializepclmulqdq: the method name must match the property
        /// name exactly, or XmlSerializer ignores it and always writes the element.
        /// </summary>
        public bool ShouldSerializeaes() {
            return aes.HasValue;
        }
    }
    
    /// <summary>
    /// Same layout as CpuIncompatible1ECX, but every flag here is a plain bool and always
    /// serialized.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CpuIncompatible81EDX : CpuIncompatible {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool nx { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool ffxsr { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool rdtscp { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool lm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool other { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool otherOnly { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CreateTaskAction : Action {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string taskTypeId { get; set; }
        
        /// <summary>
        /// Plain bool, so an unset value is written as false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool cancelable { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoKeyId : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string keyId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyProviderId providerId { get; set; }
    }
    
    /// <summary>
    /// Holds key material as a plain string; keyId ties it to the provider through
    /// CryptoKeyId.providerId.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoKeyPlain : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId keyId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string algorithm { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string keyData { get; set; }
    }

    /// <summary>
    /// A per-key outcome; reason is a free string and goes with success, which is always written
    /// even when false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoKeyResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId keyId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason { get; set; }
    }
    
    /// <summary>
    /// Polymorphic root for crypto operations; a member typed as CryptoSpec can carry any listed
    /// subtype, and XmlSerializer tags the element with its xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptoSpecNoOp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptoSpecDecrypt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptoSpecDeepRecrypt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptoSpecEncrypt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptoSpecShallowRecrypt))]
    public class CryptoSpec : DynamicData {
    }
    
    /// <summary>
    /// CryptoSpecRegister derives from this no-op spec and not straight from CryptoSpec, so it is
    /// included here; a CryptoSpecNoOp-typed member can hold a register spec.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CryptoSpecRegister))]
    public class CryptoSpecNoOp : CryptoSpec {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoSpecDecrypt : CryptoSpec {
    }
    
    /// <summary>
    /// Carries only the replacement key id; the shape is the same as CryptoSpecShallowRecrypt, and
    /// the two differ only by XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoSpecDeepRecrypt : CryptoSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId newKeyId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoSpecEncrypt : CryptoSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId cryptoKeyId { get; set; }
    }
    
    /// <summary>
    /// Inherits from CryptoSpecNoOp, so code that tests for CryptoSpecNoOp also matches instances
    /// of this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoSpecRegister : CryptoSpecNoOp {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId cryptoKeyId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoSpecShallowRecrypt : CryptoSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId newKeyId { get; set; }
    }

    /// <summary>
    /// servers is an array element list; a null array writes no elements, so an empty cluster and
    /// an unset list look the same on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoManagerKmipClusterStatus : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyProviderId clusterId { get; set; }

        /// <summary>
        /// Nullable, unlike status in CryptoManagerKmipServerStatus, which is a plain enum and so
        /// is always written, even when unset, as its default member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<ManagedEntityStatus> overallStatus { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string managementType { get; set; }
        
        /// <summary>
        /// XmlElement on an array writes each entry as a sibling servers element, with no wrapping
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoManagerKmipServerStatus[] servers { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoManagerKmipCertificateInfo clientCertInfo { get; set; }

        /// <summary>
        /// Suppresses the overallStatus element when no status was reported; the property is
        /// nullable so an absent status is not read as the enum's default member.
        /// </summary>
        public bool ShouldSerializeoverallStatus() {
            return overallStatus.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoManagerKmipServerStatus : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedEntityStatus status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string connectionStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoManagerKmipCertificateInfo certInfo { get; set; }

        /// <summary>
        /// A null value means unknown, not untrusted; only a set value is sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> clientTrustServer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> serverTrustClient { get; set; }

        /// <summary>
        /// Each nullable trust flag has its own ShouldSerialize method; an unset flag is omitted
        /// rather than written as false, which keeps "not known" distinct from "not trusted".
        /// </summary>
        public bool ShouldSerializeclientTrustServer() {
            return clientTrustServer.HasValue;
        }

        public bool ShouldSerializeserverTrustClient() {
            return serverTrustClient.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoManagerKmipServerCertInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string certificate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoManagerKmipCertificateInfo certInfo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> clientTrustServer { get; set; }

        /// <summary>
        /// Omits clientTrustServer when null, matching the handling of the same field in
        /// CryptoManagerKmipServerStatus.
        /// </summary>
        public bool ShouldSerializeclientTrustServer() {
            return clientTrustServer.HasValue;
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoManagerKmipCertificateInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string subject { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string issuer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serialNumber { get; set; }
        
        /// <summary>
        /// DateTime is a value type with no ShouldSerialize method here, so notBefore, notAfter and
        /// checkTime are always written, as DateTime.MinValue if never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime notBefore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime notAfter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fingerprint { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime checkTime { get; set; }

        /// <summary>
        /// Nullable so that 0 seconds is a real value and not the marker for an absent element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> secondsSinceValid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> secondsBeforeExpire { get; set; }

        /// <summary>
        /// Omits secondsSinceValid when null, so a zero count, meaning the certificate has just
        /// become valid, stays distinct from no count at all.
        /// </summary>
        public bool ShouldSerializesecondsSinceValid() {
            return secondsSinceValid.HasValue;
        }

        public bool ShouldSerializesecondsBeforeExpire() {
            return secondsBeforeExpire.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CryptoManagerKmipCryptoKeyStatus : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoKeyId keyId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> keyAvailable { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] encryptedVMs { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] affectedHosts { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] referencedByTags { get; set; }

        /// <summary>
        /// Leaves keyAvailable out when null, so a key whose availability was not checked is not
        /// reported as unavailable.
        /// </summary>
        public bool ShouldSerializekeyAvailable() {
            return keyAvailable.HasValue;
        }
    }

    /// <summary>
    /// key is the numeric identifier that CustomFieldValue.key and the event fieldKey members refer
    /// to; name is carried alongside it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomFieldDef : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string managedObjectType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PrivilegePolicyDef fieldDefPrivileges { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PrivilegePolicyDef fieldInstancePrivileges { get; set; }
    }
    
    /// <summary>
    /// Root of the custom-field events; its two direct subtypes are registered here and the
    /// definition events are registered on CustomFieldDefEvent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldDefEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldValueChangedEvent))]
    public class CustomFieldEvent : Event {
    }
    
    /// <summary>
    /// Carries the field's key and name for added, removed and renamed definitions; only the rename
    /// event adds a field, newName.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldDefAddedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldDefRemovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldDefRenamedEvent))]
    public class CustomFieldDefEvent : CustomFieldEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int fieldKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomFieldDefAddedEvent : CustomFieldDefEvent {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomFieldDefRemovedEvent : CustomFieldDefEvent {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomFieldDefRenamedEvent : CustomFieldDefEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string newName { get; set; }
    }
    
    /// <summary>
    /// Only CustomFieldStringValue is registered as a subtype, so XmlSerializer accepts no other
    /// derived value type through this base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldStringValue))]
    public class CustomFieldValue : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomFieldStringValue : CustomFieldValue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value { get; set; }
    }
    
    /// <summary>
    /// Repeats fieldKey and name instead of deriving from CustomFieldDefEvent; value and prevState
    /// are both strings.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class CustomFieldValueChangedEvent : CustomFieldEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedEntityEventArgument entity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int fieldKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string prevState { get; set; }
    }
}

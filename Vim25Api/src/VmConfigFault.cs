/*
 * Fault base type deriving from VimFault, with no fields of its own. Its role here is to register
 * thirty-one subtypes via XmlInclude. That lets XmlSerializer read and write any of them where a
 * VmConfigFault is declared, writing xsi:type to mark the actual class.
 * VmConfigIncompatibleForFaultTolerance and VmConfigIncompatibleForRecordReplay, both shown below
 * deriving from this class, are among them.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    // XmlSerializer builds its type map from these attributes. If a new subtype is not added here,
    // or reached through a listed type's own XmlInclude, serializing it as a VmConfigFault fails,
    // and incoming XML naming it cannot be mapped. Each listed type must derive from this class,
    // or creating the serializer throws.
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleViolation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FaultToleranceCannotEditMem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmHostAffinityRuleViolation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeltaDiskFormatNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EightHostLimitViolated))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumVirtualCpusIncompatible))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDMNotSupportedOnDatastore))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnsupportedDatastore))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnsupportedVmxLocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidFormat))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidVmConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CpuHotPlugNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemoryHotPlugNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoCompatibleHardAffinityHost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoCompatibleSoftAffinityHost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppNotRunning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SoftRuleVioCorrectionImpact))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotAccessVmComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConsumerValidationFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualHardwareCompatibilityIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VFlashModuleNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmConfigIncompatibleForFaultTolerance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmConfigIncompatibleForRecordReplay))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LargeRDMNotSupportedOnDatastore))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericVmConfigFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VFlashCacheHotConfigNotSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppPropertyFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SoftRuleVioCorrectionDisallowed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuarantineModeFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotUseNetwork))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotDisableSnapshot))]
    public class VmConfigFault : VimFault {
    }
}

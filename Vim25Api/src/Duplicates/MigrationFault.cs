/*
 * Base VimFault for the migration fault family; it declares no fields. The long XmlInclude list
 * names every subtype XmlSerializer must know in advance. Without an entry, serializing such an
 * instance through a MigrationFault-typed member throws because the type was not expected, and
 * reading its xsi:type fails.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    // A new class deriving directly from MigrationFault needs its own XmlInclude line here.
    // Subtypes of MigrationFeatureNotSupported are listed on that class rather than here.
    // XmlInclude affects only XmlSerializer; the DataContract attributes ignore it.
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(AffinityConfigured))]
    [XmlIncludeAttribute(typeof(CannotModifyConfigCpuRequirements))]
    [XmlIncludeAttribute(typeof(CannotMoveVmWithDeltaDisk))]
    [XmlIncludeAttribute(typeof(CannotMoveVmWithNativeDeltaDisk))]
    [XmlIncludeAttribute(typeof(CloneFromSnapshotNotSupported))]
    [XmlIncludeAttribute(typeof(DatacenterMismatch))]
    [XmlIncludeAttribute(typeof(DisallowedMigrationDeviceAttached))]
    [XmlIncludeAttribute(typeof(DiskMoveTypeNotSupported))]
    [XmlIncludeAttribute(typeof(FaultToleranceAntiAffinityViolated))]
    [XmlIncludeAttribute(typeof(FaultToleranceNeedsThickDisk))]
    [XmlIncludeAttribute(typeof(FaultToleranceNotSameBuild))]
    [XmlIncludeAttribute(typeof(HAErrorsAtDest))]
    [XmlIncludeAttribute(typeof(IncompatibleDefaultDevice))]
    [XmlIncludeAttribute(typeof(LargeRDMConversionNotSupported))]
    [XmlIncludeAttribute(typeof(MaintenanceModeFileMove))]
    [XmlIncludeAttribute(typeof(MigrationDisabled))]
    [XmlIncludeAttribute(typeof(MigrationFeatureNotSupported))]
    [XmlIncludeAttribute(typeof(MigrationNotReady))]
    [XmlIncludeAttribute(typeof(MismatchedNetworkPolicies))]
    [XmlIncludeAttribute(typeof(MismatchedVMotionNetworkNames))]
    [XmlIncludeAttribute(typeof(NetworksMayNotBeTheSame))]
    [XmlIncludeAttribute(typeof(NoGuestHeartbeat))]
    [XmlIncludeAttribute(typeof(RDMConversionNotSupported))]
    [XmlIncludeAttribute(typeof(RDMNotPreserved))]
    [XmlIncludeAttribute(typeof(ReadOnlyDisksWithLegacyDestination))]
    [XmlIncludeAttribute(typeof(SnapshotCopyNotSupported))]
    [XmlIncludeAttribute(typeof(SnapshotRevertIssue))]
    [XmlIncludeAttribute(typeof(SuspendedRelocateNotSupported))]
    [XmlIncludeAttribute(typeof(TooManyDisksOnLegacyHost))]
    [XmlIncludeAttribute(typeof(ToolsInstallationInProgress))]
    [XmlIncludeAttribute(typeof(UncommittedUndoableDisk))]
    [XmlIncludeAttribute(typeof(VMotionInterfaceIssue))]
    [XmlIncludeAttribute(typeof(VMotionProtocolIncompatible))]
    [XmlIncludeAttribute(typeof(WillLoseHAProtection))]
    [XmlIncludeAttribute(typeof(WillModifyConfigCpuRequirements))]
    [XmlIncludeAttribute(typeof(WillResetSnapshotDirectory))]
    public class MigrationFault : VimFault {
    }
}

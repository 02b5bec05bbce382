/*
 * Base for faults raised around moving or relocating virtual machines; it adds no members to
 * VimFault. Its role is to declare the many subtypes to XmlSerializer, so that a field typed
 * MigrationFault or any ancestor can carry any of them, marked with xsi:type.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    // Each subclass that may be serialized through this base must appear here. An unlisted derived
    // instance makes XmlSerializer throw InvalidOperationException when writing, and an unlisted
    // xsi:type fails on reading. Deeper subtypes are declared on their own intermediate class, as
    // MigrationFeatureNotSupported does for its storage and network variants.
    // DataContractSerializer does not read XmlInclude.
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(AffinityConfigured))]
    [System.Xml.Serialization.XmlInclude(typeof(CannotModifyConfigCpuRequirements))]
    [System.Xml.Serialization.XmlInclude(typeof(CannotMoveVmWithDeltaDisk))]
    [System.Xml.Serialization.XmlInclude(typeof(CannotMoveVmWithNativeDeltaDisk))]
    [System.Xml.Serialization.XmlInclude(typeof(CloneFromSnapshotNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(DatacenterMismatch))]
    [System.Xml.Serialization.XmlInclude(typeof(DisallowedMigrationDeviceAttached))]
    [System.Xml.Serialization.XmlInclude(typeof(DiskMoveTypeNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(FaultToleranceAntiAffinityViolated))]
    [System.Xml.Serialization.XmlInclude(typeof(FaultToleranceNeedsThickDisk))]
    [System.Xml.Serialization.XmlInclude(typeof(FaultToleranceNotSameBuild))]
    [System.Xml.Serialization.XmlInclude(typeof(HAErrorsAtDest))]
    [System.Xml.Serialization.XmlInclude(typeof(IncompatibleDefaultDevice))]
    [System.Xml.Serialization.XmlInclude(typeof(LargeRDMConversionNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(MaintenanceModeFileMove))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationDisabled))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationFeatureNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationNotReady))]
    [System.Xml.Serialization.XmlInclude(typeof(MismatchedNetworkPolicies))]
    [System.Xml.Serialization.XmlInclude(typeof(MismatchedVMotionNetworkNames))]
    [System.Xml.Serialization.XmlInclude(typeof(NetworksMayNotBeTheSame))]
    [System.Xml.Serialization.XmlInclude(typeof(NoGuestHeartbeat))]
    [System.Xml.Serialization.XmlInclude(typeof(RDMConversionNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(RDMNotPreserved))]
    [System.Xml.Serialization.XmlInclude(typeof(ReadOnlyDisksWithLegacyDestination))]
    [System.Xml.Serialization.XmlInclude(typeof(SnapshotCopyNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(SnapshotRevertIssue))]
    [System.Xml.Serialization.XmlInclude(typeof(SuspendedRelocateNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(TooManyDisksOnLegacyHost))]
    [System.Xml.Serialization.XmlInclude(typeof(ToolsInstallationInProgress))]
    [System.Xml.Serialization.XmlInclude(typeof(UncommittedUndoableDisk))]
    [System.Xml.Serialization.XmlInclude(typeof(VMotionInterfaceIssue))]
    [System.Xml.Serialization.XmlInclude(typeof(VMotionProtocolIncompatible))]
    [System.Xml.Serialization.XmlInclude(typeof(WillLoseHAProtection))]
    [System.Xml.Serialization.XmlInclude(typeof(WillModifyConfigCpuRequirements))]
    [System.Xml.Serialization.XmlInclude(typeof(WillResetSnapshotDirectory))]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MigrationFault : VimFault
    {
    }
}

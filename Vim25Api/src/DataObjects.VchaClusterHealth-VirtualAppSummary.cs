using System;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Vim25Api {
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VchaClusterHealth : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VchaClusterRuntimeInfo runtimeInfo { get; set; }

            /// <summary>
            /// Serialized as repeated healthMessages elements. An empty list on the wire
            /// deserializes to null, not to a zero-length array.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public LocalizableMessage[] healthMessages { get; set; }

            /// <summary>
            /// Same flat repeated-element layout as healthMessages. Null means no
            /// additionalInformation elements were present.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public LocalizableMessage[] additionalInformation { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VchaClusterNetworkSpec : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public NodeNetworkSpec witnessNetworkSpec { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public PassiveNodeNetworkSpec passiveNetworkSpec { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VchaClusterRuntimeInfo : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string clusterState { get; set; }

            /// <summary>
            /// One nodeInfo element per node, with no wrapper element. A response with no nodes
            /// gives null.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VchaNodeRuntimeInfo[] nodeInfo { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string clusterMode { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VchaNodeRuntimeInfo : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string nodeState { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string nodeRole { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string nodeIp { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VFlashCacheHotConfigNotSupported : VmConfigFault {
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VFlashModuleNotSupported : VmConfigFault {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string vmName { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string moduleName { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string reason { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string hostName { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VFlashModuleVersionIncompatible : VimFault {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string moduleName { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string vmRequestModuleVersion { get; set; }

            /// <summary>
            /// The property name is used as the XML element name. Changing its spelling changes the
            /// element name on the wire, and the value then no longer round-trips.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string hostMinSupportedVerson { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string hostModuleVersion { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VimAccountPasswordChangedEvent : HostEvent {
        }
        // Every direct subclass that can appear where a VimFault is declared must be listed here.
        // Otherwise XmlSerializer rejects it when writing, and cannot map the xsi:type name when
        // reading. Subclasses further down are registered on their own immediate base, for example
        // VmConfigFault.
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveDirectoryFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlreadyExists))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlreadyUpgraded))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerFileUpdateFailed))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthMinimumAdminPermission))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotAccessLocalSource))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotDisconnectHostWithFaultToleranceVm))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotEnableVmcpForCluster))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotMoveFaultToleranceVm))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotMoveHostWithFaultToleranceVm))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CannotPlaceWithoutPrerequisiteMoves))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcurrentAccess))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(DasConfigFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsDisabledOnVm))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuplicateName))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCConfigFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(FaultToleranceVmNotDasProtected))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(FcoeFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericDrsFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestOperationsFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostConfigFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostConnectFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostHasComponentFailure))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostIncompatibleForRecordReplay))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostPowerOpFailed))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSpecificationOperationFailed))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(HttpFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(IORMNotSupportedHostOnDatastore))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InaccessibleVFlashSource))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientResourcesFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientStorageIops))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidAffinitySettingFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidBmcRole))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDatastore))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidEvent))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidFolder))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidIpmiLoginInfo))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidIpmiMacAddress))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidLicense))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidLocale))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidLogin))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidName))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidPrivilege))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidState))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(IscsiFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(KeyNotFound))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseEntityNotFound))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseServerUnavailable))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(LimitExceeded))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogBundlingFailed))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(MigrationFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(MismatchedBundle))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingBmcSupport))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamespaceFull))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamespaceLimitReached))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamespaceWriteProtected))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkDisruptedAndConfigRolledBack))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoClientCertificate))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoCompatibleDatastore))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoCompatibleHost))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoConnectedDatastore))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoDiskFound))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoSubjectName))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotFound))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotSupportedHostForChecksum))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutOfBounds))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchBinariesNotFound))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchMetadataInvalid))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(PatchNotApplicable))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileUpdateFailed))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(RebootRequired))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecordReplayDisabled))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveFailed))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReplicationFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceInUse))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceNotAvailable))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSPIChallenge))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShrinkDiskFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapshotFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(SsdDiskNotAvailable))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveDiskInMultiWriterMode))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveFTVm))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveIndependentDisk))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveManuallyPlacedSwapFile))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveManuallyPlacedVm))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveSharedDisk))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveTemplate))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveVmInUserFolder))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveVmWithMountedCDROM))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsCannotMoveVmWithNoFilesInLayout))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsDatacentersCannotShareDatastore))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsDisabledOnVm))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsHbrDiskNotMovable))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsHmsMoveInProgress))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsHmsUnreachable))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsIolbDisabledInternally))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsRelocateDisabled))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsStaleHmsCollection))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageDrsUnableToMoveFiles))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(SwapDatastoreUnset))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskInProgress))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(Timedout))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(TooManyConsecutiveOverrides))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolsUnavailable))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnrecognizedHost))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnsupportedVimApiVersion))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserNotFound))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppConfigFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VFlashModuleVersionIncompatible))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmConfigFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmFaultToleranceIssue))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmMetadataManagerFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmMonitorIncompatibleForFaultTolerance))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmToolsUpgradeFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmValidateMaxDevice))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanFault))]
        [System.Xml.Serialization.XmlIncludeAttribute(typeof(WipeDiskFault))]
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VimFault : MethodFault {
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VimVasaProvider : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string uid { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string url { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string name { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string selfSignedCertificate { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VimVasaProviderInfo : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VimVasaProvider provider { get; set; }

            /// <summary>
            /// Written as one arrayState element per entry, with no wrapper element. Absent entries
            /// deserialize to null, so callers must check for null before iterating.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VimVasaProviderStatePerArray[] arrayState { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VimVasaProviderStatePerArray : DynamicData {
            /// <summary>
            /// priority is a non-nullable int and is always serialized. A spec built without
            /// setting it sends 0, and 0 cannot be told apart from "not given".
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public int priority { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string arrayId { get; set; }

            /// <summary>
            /// active is always written because it is not nullable. It defaults to false when the
            /// element is absent on read.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public bool active { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VirtualAHCIController : VirtualSATAController {
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VirtualAHCIControllerOption : VirtualSATAControllerOption {
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VirtualAppImportSpec : ImportSpec {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string name { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VAppConfigSpec vAppConfigSpec { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public ResourceConfigSpec resourcePoolSpec { get; set; }

            /// <summary>
            /// child is declared as the base ImportSpec. The concrete type of each entry, including
            /// a nested VirtualAppImportSpec, is chosen by xsi:type, so it relies on the subtypes
            /// that ImportSpec registers. The entries are written as repeated child elements.
            /// </summary>
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public ImportSpec[] child { get; set; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VirtualAppLinkInfo : DynamicData {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public ManagedObjectReference key { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public System.Nullable<bool> destroyWithParent { get; set; }

            /// <summary>
            /// Picked up by XmlSerializer through the ShouldSerialize naming pattern. When
            /// destroyWithParent is null, no element is written at all, so the service sees the
            /// field as unset rather than as false.
            /// </summary>
            public bool ShouldSerializedestroyWithParent() { return this.destroyWithParent != null; }
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract]
        [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
        public class VirtualAppSummary : ResourcePoolSummary {
            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public VAppProductInfo product { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public System.Nullable<VirtualAppVAppState> vAppState { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public System.Nullable<bool> suspended { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public System.Nullable<bool> installBootRequired { get; set; }

            [System.Runtime.Serialization.DataMember()]
            [System.Xml.Serialization.XmlElement()]
            public string instanceUuid { get; set; }

            /// <summary>
            /// The enum is wrapped in Nullable so that "no state reported" can be told apart from
            /// the enum's first member. This method keeps the element out of the XML whenever that
            /// is the case.
            /// </summary>
            public bool ShouldSerializevAppState() { return this.vAppState != null; }

            /// <summary>
            /// Keeps an unset suspended flag off the wire. Without this method, null would not be
            /// the same as an absent element on the request side.
            /// </summary>
            public bool ShouldSerializesuspended() { return this.suspended != null; }

            /// <summary>
            /// Same rule as the other ShouldSerialize methods. A null installBootRequired is
            /// omitted, and a true or false value is always written.
            /// </summary>
            public bool ShouldSerializeinstallBootRequired() { return this.installBootRequired != null; }
        }
}

namespace Vim25Api {
    /// <summary>
    /// Host event whose only addition to HostEvent is the list of permissions.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostEnableAdminFailedEvent : HostEvent {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Permission[] permissions {
            get;
            set;
        }
    }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostEnterMaintenanceResult : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FaultsByVM[] vmFaults {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FaultsByHost[] hostFaults {
            get;
            set;
        }
    }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostEsxAgentHostManagerConfigInfo : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference agentVmDatastore {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference agentVmNetwork {
            get;
            set;
        }
    }
    /// <summary>
    /// Data object type indicating a hostEvent.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDasEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostConnectedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDisconnectedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSyncFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostConnectionLostEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostReconnectionFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedNoConnectionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedBadUsernameEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedBadVersionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedAlreadyManagedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedNoLicenseEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedNetworkErrorEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostRemovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedCcagentUpgradeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedBadCcagentEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedAccountFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedNoAccessEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostShutdownEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedNotFoundEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCnxFailedTimeoutEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostUpgradeFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnteringMaintenanceModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnteredMaintenanceModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExitMaintenanceModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CanceledHostOperationEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimedOutHostOperationEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDasEnabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDasDisabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDasEnablingEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDasDisablingEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDasErrorEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostDasOkEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VcAgentUpgradedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VcAgentUninstalledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VcAgentUpgradeFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VcAgentUninstallFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostAddedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostAddFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostIpChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnteringStandbyModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnteredStandbyModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExitingStandbyModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExitedStandbyModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExitStandbyModeFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdatedAgentBeingRestartedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountCreatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountRemovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserPasswordChanged))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountUpdatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAssignedToGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserUnassignedFromGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastorePrincipalConfigured))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMFSDatastoreCreatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NASDatastoreCreatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalDatastoreCreatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMFSDatastoreExtendedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMFSDatastoreExpandedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreRemovedOnHostEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreRenamedOnHostEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuplicateIpDetectedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreDiscoveredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsResourceConfigureFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsResourceConfigureSyncedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostGetShortNameFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostShortNameToIpFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostIpToShortNameFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostIpInconsistentEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostUserWorldSwapNotEnabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostNonCompliantEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostCompliantEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostComplianceCheckedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSpecificationUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSubSpecificationUpdateEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSubSpecificationDeleteEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSpecificationChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostSpecificationRequireEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostConfigAppliedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostProfileAppliedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostVnicConnectedToCustomizedDVPortEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GhostDvsProxySwitchDetectedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GhostDvsProxySwitchRemovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostWwnConflictEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostWwnChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostAdminDisableEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostAdminEnableEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostEnableAdminFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoDatastoresConfiguredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminPasswordNotChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostInAuditModeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalTSMEnabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteTSMEnabledEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimAccountPasswordChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IScsiBootFailureEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsHealthStatusChangeEvent))]
    public class HostEvent : Event {
    }
    /// <summary>
    /// Data object type indicating a hostEvent argument.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostEventArgument : EntityEventArgument {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get;
            set;
        }
    }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostExtraNetworksEvent : HostDasEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ips {
            get;
            set;
        }
    }
    /// <summary>
    /// Data object type for component health info.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostFaultToleranceManagerComponentHealthInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isStorageHealthy {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isNetworkHealthy {
            get;
            set;
        }
    }
    /// <summary>
    /// Data object type describing feature capability info in host.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostFeatureCapability : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string featureName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get;
            set;
        }
    }
    /// <summary>
    /// Data object type describing feature capability info in host.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostFeatureMask : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string featureName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get;
            set;
        }
    }
    /// <summary>
    /// Data object type describing host feature version info.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostFeatureVersionInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get;
            set;
        }
    }
    /// <summary>
    /// This data object type describes access information for a file or
    /// directory in the host filesystem.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostFileAccess : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string who {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string what {
            get;
            set;
        }
    }
    /// <summary>
    /// The mount information relatives to a filesystem volume.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostFileSystemMountInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostMountInfo mountInfo {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostFileSystemVolume volume {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vStorageSupport {
            get;
            set;
        }
    }
}

using System;

namespace Ixdavan.VRA.Serialization {
    /// <summary>
    /// Numeric values are the wire values written in hex by the messages; existing members must
    /// keep their numbers.
    /// </summary>
    public enum AnalyticsEventAccountType_SR {
        ANALYTICS_ACCOUNT_DSS = 0x0,
        ANALYTICS_ACCOUNT_VRA = 0x1,
    }

    public enum AnalyticsEventPriority_SR {
        NORMAL_PRIORITY = 0x0,
        HIGH_PRIORITY = 0x1,
        CRITICAL_PRIORITY = 0x2,
    }

    public enum BackupState_SR { // desc of BackupState
        BACKUP_STATE__NONE = 0x0,// desc of BACKUP_STATE__NONE
        BACKUP_STATE__CREATING = 0x1,// desc of BACKUP_STATE__CREATING
        BACKUP_STATE__READY = 0x2,// desc of BACKUP_STATE__READY
        BACKUP_STATE__ERROR = 0x3,// desc of BACKUP_STATE__ERROR
    }

    public enum BitmapModeReasons_SR { // desc of bitmap mode reasons
        BM_MODE_REASON__NONE = 0x0,// desc of BM_MODE_REASON__NONE
        BM_MODE_REASON__IO_ERR = 0x1,// desc of BM_MODE_REASON__IO_ERR
        BM_MODE_REASON__OUT_DRV_MEM = 0x2,// desc of BM_MODE_REASON__OUT_DRV_MEM
        BM_MODE_REASON__OUT_OF_USER_MEM = 0x3,// desc of BM_MODE_REASON__OUT_OF_USER_MEM
    }

    public enum CloneState_SR { // desc of CloneState
        CLONE_STATE__NONE = 0x0,// desc of CLONE_STATE__NONE
        CLONE_STATE__CLONE_DONE = 0x1,// desc of CLONE_STATE__CLONE_DONE
        CLONE_STATE__CLONING = 0x2,// desc of CLONE_STATE__CLONING
        CLONE_STATE__ERROR = 0x3,// desc of CLONE_STATE__ERROR
    }

    public enum CloneViewPromotionState_SR { // Clone View Promotion State
        STATE__NONE = 0x0,
        STATE__PROMOTE_DONE = 0x1,// Promote done
        STATE__PROMOTING = 0x2,// currently promoting
        STATE__ERROR = 0x3,// rollback done
    }

    /// <summary>
    /// No member has value 0, so a default-initialized field of this type holds an unnamed value.
    /// </summary>
    public enum CloudType_SR {
        Amazon = 0x1,
        OpenStack = 0x2,
        Azure = 0x3,
    }

    public enum CompressionAlgorithm_SR { // desc of CompressionAlgorithm
        COMPRESSION_ALGORITHM__NONE = 0x0,// desc of COMPRESSION_ALGORITHM__NONE
        COMPRESSION_ALGORITHM__ZLIB = 0x1,// desc of COMPRESSION_ALGORITHM__ZLIB
    }

    public enum ConnectionRefuseReason_SR { // Enum for connections refuse reasons
        NotRefused = 0x0, // Connection was not refused
        NotReady = 0x1, // ccb journal is not ready
    }

    public enum CreateViewRc_SR { // All return codes for build view
        CREATE_VIEW_RC__OK = 0x0, // View successfuly created
        CREATE_VIEW_RC__FAILED_ITERATING_OVER_SFS = 0x1, // Error iterating over SFs
        CREATE_VIEW_RC__FAILED_FINDING_CP = 0x2, // Failed finding cp
        CREATE_VIEW_RC__FAILED_INTERNAL = 0x3, // Internal error
        CREATE_VIEW_RC__ALREADY_EXISTS = 0x4, // View already exists
        CREATE_VIEW_RC__MIRROR_NOT_FOUND = 0x5, // Mirror is not found on storage
        CREATE_VIEW_RC__FAILED_STORAGE = 0x6,
        CREATE_VIEW_RC__ABORTED = 0x7, // for the case when the view creation was aborted by PO
    }

    public enum DataPoolParamsFlags_SR {
        DATA_POOL_FLAGS_NONE = 0x0,
        DATA_POOL_FLAGS_COMPRESSION_ENABLED = 0x1,
    }

    /// <summary>
    /// Values fall in two bands, 0x3E8 (1000) and up, and 0xBB8 (3000) and up.
    /// </summary>
    public enum DatapathAlertsType_SR { // Alerts for host agent
        HIGH_STORAGE_LATENCY_ALERT = 0x3E8, // =HighStorageLatencyAlert
        MALFORMED_PACKET_ALERT = 0x3E9, // =MalformedPacketAlert
        MTU_MISMATCH_ALERT = 0x3EA, // =MtuMismatchAlert
        MTU_CONNECTION_FAIL = 0x3EB, // =MtuConnectionFail
        DRV_IO_CACHE_FULL_ALERT = 0xBB8, // =DrvIoCacheFullAlert
        DRV_BITMAP_FULL_ALERT = 0xBB9, // =DrvBitmapFullAlert
        DRV_STUCK_IO_ALERT = 0xBBA, // =DrvStuckIoAlert
    }

    /// <summary>
    /// Distinct from ReturnCode_SR: here OUT_OF_SPACE is 0x2, while ReturnCode_SR uses 0x23 for it.
    /// </summary>
    public enum DssErrorEnum_SR { // all zbox erros
        SUCCESS = 0x0,
        UNKNOWN = 0x1,
        OUT_OF_SPACE = 0x2,
    }

    /// <summary>
    /// 0x64 to 0xC8 (100 to 200) is a separate range bounded by FIRST_TEST and LAST_TEST, apart
    /// from the real types 1 to 4.
    /// </summary>
    public enum DssPorterEndpointParamsType_SR {
        DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID = 0x0,
        DSS_ENDPOINT_PARAMS_TYPE_VIEW = 0x1, // endpoint params for view creation
        DSS_ENDPOINT_PARAMS_TYPE_DOM = 0x2, // endpoint params for dom
        DSS_ENDPOINT_PARAMS_TYPE_VRA_RESTORE = 0x3, // endpoint params for restore
        DSS_ENDPOINT_PARAMS_TYPE_DOM_MBPO = 0x4, // endpoint params for moving bitemperal
        DSS_ENDPOINT_PARAMS_TYPE_FIRST_TEST = 0x64,
        DSS_ENDPOINT_PARAMS_TYPE_LAST_TEST = 0xC8,
    }

    /// <summary>
    /// FIRST_INVALID and LAST_INVALID bound the valid types, 1 to 8 here; a new type placed after
    /// LOCAL_CLOUD needs LAST_INVALID moved up.
    /// </summary>
    public enum DssRepositoryType_SR {
        DSS_REPTYPE_FIRST_INVALID = 0x0,
        DSS_REPTYPE_LOCAL = 0x1,
        DSS_REPTYPE_SMB = 0x2,
        DSS_REPTYPE_NFS = 0x3,
        DSS_REPTYPE_CATALYST = 0x4,
        DSS_REPTYPE_AZURE_API = 0x5,
        DSS_REPTYPE_AWS_S3 = 0x6,
        DSS_REPTYPE_S3_COMPATIBLE_STORAGE = 0x7,
		DSS_REPTYPE_LOCAL_CLOUD = 0x8,
		DSS_REPTYPE_LAST_INVALID = 0x9,
    }

    /// <summary>
    /// Several names share one value: VRA_INTERNAL_FIRST_FLAG and VIEW_STATE are both 0,
    /// ZALROLIN_FIRST_FLAG and PAUSE_MIRROR both 8. Enum.ToString on such a value may return either
    /// name. NUM_FLAGS is 10, one past the last flag.
    /// </summary>
    public enum HardenFreezeReason_SR {
        VRA_INTERNAL_FIRST_FLAG = 0x0,
        VIEW_STATE = 0x0,
        ZALROLIN_FIRST_FLAG = 0x8,
        PAUSE_MIRROR = 0x8,
        MISSING_VOLUME = 0x9,
        NUM_FLAGS = 0xA,
    }

    /// <summary>
    /// Valid roles lie strictly between FIRST_INVALID and LAST_INVALID, here 1 and 2.
    /// </summary>
    public enum JournalRole_SR {
        JOURNAL_ROLE_FIRST_INVALID = 0x0,
        JOURNAL_ROLE_HISTORY = 0x1,
        JOURNAL_ROLE_FO = 0x2,
        JOURNAL_ROLE_LAST_INVALID = 0x3,
    }

    /// <summary>
    /// Members are bit positions, not masks; NUM_FLAGS is the count of defined bits.
    /// </summary>
    public enum MirrorSettingsFlagsBitNum_SR {
        BACKUP_CBT_TRACKING_ENABLED = 0x0,
        NUM_FLAGS = 0x1,
    }

    public enum ObjectState_SR { // desc of Object state
        OBJECT_STATE__NOT_EXIST = 0x0,// Object does not exists
        OBJECT_STATE__IDLE = 0x1,// Object created, but does not run
        OBJECT_STATE__ACTIVE = 0x2,// The object is active and running
        OBJECT_STATE__REMOVE_IN_PROGRESS = 0x3,// The object is removed in progress
        OBJECT_STATE__PAUSED = 0x4,// The object is paused
        OBJECT_STATE__ONLY_IN_DRIVER = 0x5,
        OBJECT_STATE__VRA_CONNECTION_ERROR = 0x6,// DSS object have VRA connection problem
        OBJECT_STATE__DURING_CREATION = 0x7,// Object still during creation
    }

    public enum PorterActionParamsType_SR {
        DSS_PORTER_ACTION_PARAMS_TYPE_FIRST_INVALID = 0x0, // Params type - first invalid
    }

    public enum ProtectionGroupPriority_SR { // desc of Protection Group Priority
        PG_PRIORITY__LOW = 0x0,
        PG_PRIORITY__MEDIUM = 0x1,
        PG_PRIORITY__HIGH = 0x2,
    }

    /// <summary>
    /// Bit positions, as in MirrorSettingsFlagsBitNum_SR; IS_CBT_BASED is bit 0, mask 1.
    /// </summary>
    public enum ROnlyViewFlagsBitNum_SR {
        IS_CBT_BASED = 0x0,
        NUM_FLAGS = 0x1,
    }

    public enum RepItemType_SR {
        repository_item_type__segment = 0x0,
        WriteOnce = 0x1,
        Rewritable = 0x2,
    }

    public enum RepositoryConnectionStatus_SR {
        REPOSITORY__CONNECTED = 0x0,
        REPOSITORY__DISCONNECTED = 0x1,
    }

    /// <summary>
    /// The messages default this to RC__SUCCESS, which is 0, and SetRandom casts values up to 99
    /// into it, beyond RC__LAST.
    /// </summary>
    public enum ReturnCode_SR { // desc of Return codes
        RC__SUCCESS = 0x0,// success
        RC__ERROR = 0x1,// error
        RC__OBJECT_DOESNT_EXIST = 0x2,// object doesn't exist
        RC__OBJECT_CORRUPT = 0x3,
        RC__VOLUME_RESTICTED = 0x4,
        RC__STORAGE_ERROR = 0x5,
        RC__OBJECT_DURING_CREATION = 0x6,
        RC__OBJECT_ALREADY_EXISTS = 0x7,
        RC__FILTER_ATTACHED_TO_VOL = 0x8,
        RC__PARTIAL_SUCCESS = 0x9,
        RC__ABORTED = 0xA,
        RC__WAIT = 0xB,// return this code when grain is locked for writing
        RC__EMPTY = 0xC,
        RC__OBJECT_UNDER_DESTRUCTION = 0xD,
        RC__STOP = 0xE,
        RC__TASK_DELETED = 0xF,
        RC__OBJECT_NEED_TO_SKIP = 0x10,
        RC__REACH_LIMIT = 0x11,
        RC__NO_RESOURCES = 0x12,
        RC__NET_ERROR = 0x13,// commands can return this code to indicate net connectivity. currently can only be  by dss to it's clients (dss workers).
        RC__TIME_OUT = 0x14,// commands can return this code to indicate timeout. currently can only be  by dss to it's clients (dss workers).
        RC__SHOULD_RETRY = 0x15,// commands can return this code to indicate should retrying.
        RC__STOP_EXCLUDE_CURRENT = 0x16,
        RC__STOP_INCLUDE_CURRENT = 0x17,
        RC__IN_QUIESCE = 0x18,
        RC__VIEW_IO_UNALLOWED = 0x19,// The command that the view master performed is not allowed according to view state
        RC__PENDING = 0x1A,// request is still in processing
        RC__LTR_CBT_FULL = 0x1B,
        RC__WRONG_OBJECT_STATE = 0x1C,
        RC__LTR_CBT_NOT_ENABLED = 0x1D,
        RC__DISABLED = 0x1E,// required operation is disabled
        RC__PARTIAL_GRAIN_LIST = 0x1F,// not all grains signalled as changed are valid (i.e. out of range)
        RC__LTR_CBT_PERM_DISABLED = 0x20,
        RC__CORRUPTED_GRAIN_LIST = 0x21,// Getting a grain list from file returned a file with no valid magic
        RC__ORCHESTRATOR_GENERAL_ERROR = 0x22,
        RC__OUT_OF_SPACE = 0x23,// failed since container is full
        RC__INNER_ERROR = 0x24,
        RC__OUT_OF_SESSIONS = 0x25,// rc when need to handle session limit in target console
        RC__RESTART_REQUIRED = 0x26,
        RC__OBJECT_REMOVED = 0x27,// object was removed
        RC__PRE_PROCESSED = 0x28,// request was pre processed
        RC__FAILED_TO_FIND_CP = 0x29,// failed to find a CP (used by LTR from cloud)
        RC__LTR_OLDER_THAN_PREV_BACKUP_CP = 0x2A,
        RC__LTR_NO_CP_CBT = 0x2B,// the requested grain could not be found in the CP's CBT (used by LTR from cloud)
        RC__DNS_NOT_CONFIGURED = 0x2C,
        RC__INVALID_CERTIFICATE = 0x2D,
        RC__BAD_PARAMETERS = 0x2E,
        /// <summary>
        /// Marks one past the last real code; new codes belong before it, with it renumbered.
        /// </summary>
        RC__LAST = 0x2F,
    }

    public enum StrideStatus_SR {
        READY = 0x0,
        ACTIVE = 0x1,
        ERROR = 0x2,
    }

    public enum SyncCause_SR {
        SYNC_CAUSE__NONE = 0x0,
        SYNC_CAUSE__PREV_OWNER_IS_UNFAMILIAR_WITH_VOLUME = 0x1,
        SYNC_CAUSE__NETWORK_ERROR = 0x2,
        SYNC_CAUSE__VOLUME_HAS_BITMAP = 0x3,
        SYNC_CAUSE__REQUESTED_FULL_SYNC = 0x4,
        SYNC_CAUSE__ACTIVATION = 0x5,
        SYNC_CAUSE__RECOVERY_OR_LOG_STORAGE_ERROR = 0x6,
        SYNC_CAUSE__PROTECTED_STORAGE_ERROR = 0x7,
        SYNC_CAUSE__OUT_OF_DRV_MEM = 0x8, // Ixdavan driver out of memory
        SYNC_CAUSE__OUT_OF_USER_MEM_LOCAL = 0x9, // Ixdavan couldn't allocate user memory to gather the data to read
        SYNC_CAUSE__OUT_OF_USER_MEM_REMOTE = 0xA, // Ixdavan's device at the other side couldn't allocate user memory to gather the requested data to read
        SYNC_CAUSE__APPLY_STOPPED_ON_CP = 0xB,
        SYNC_CAUSE__UPDATE_CONFIGURATION = 0xC,
    }

    public enum SyncState_SR { // desc of SyncState
        SYNC_STATE__NONE = 0x0,// desc of SYNC_STATE__NONE
        SYNC_STATE__SYNC = 0x1,// desc of SYNC_STATE__SYNC
        SYNC_STATE__NORMAL = 0x2,// desc of SYNC_STATE__NORMAL
    }

    public enum ViewType_SR { // desc of view types
        VIEW_TYPE__NONE = 0x0,// not valid, not set
        VIEW_TYPE__PROMOTE = 0x1,// promote
        VIEW_TYPE__TEST = 0x2,// test
        VIEW_TYPE__UNKNOWN = 0x3,// unknown
        VIEW_TYPE__CLONE = 0x4,// clone
    }
}

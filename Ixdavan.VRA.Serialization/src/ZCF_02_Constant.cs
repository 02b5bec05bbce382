using System;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// ZCF supported opcodes.
    /// </summary>
    public enum ZcfOpcode_SR
    {
        /// <summary>
        /// Each member's integer value is the code carried on the wire, so values must never be
        /// renumbered or reused; new operations take the next unused number.
        /// </summary>
        CreateRcm = 0,                          //1.0
        CreateMirror = 1,                       //1.0
        ActivateMirror = 2,                     //1.0
        AddLogSegmentToMirror = 3,              //1.0
        RemoveLogSegmentFromMirror = 4,         //1.0
        PauseMirror = 5,                        //1.0
        ResumeMirror = 6,                       //1.0
        InitFullSyncMirror = 7,                 //1.0
        DestroyMirror_OBSOLETE = 8,             //1.0 Dont use it. use DestroyMirrorAndHandoverBitmap Obsolete in v-2.0
        ResetVra = 9,                           //1.0
        ModifyMirror = 10,                      //1.0
        QueryBootDeviceHealth = 11,             //1.0
        SetPeerVra = 12,                        //1.0
        DestroyPeerVra = 13,                    //1.0
        CreateProtectedVolume_obsolete = 14,    //1.0 - obsolete.
        CreateLogVolumeObsolete = 15,           //1.0
        DestroyProtectedVolume = 16,            //1.0
        DestroyLogVolume_obsolete = 17,         //1.0 - obsolete.
        ModifyBandwidthLimit = 18,              //1.0
        UpdateRestrictedVolumeState = 19,       //1.0
        CreateView = 20,                        //1.0
        SendCheckpoint = 21,                    //1.0
        DestroyView = 22,                       //1.0
        QueryUsedRcm = 23,                      //1.0
        QueryVersions = 24,                     //1.0
        QueryMirror_Obsolete = 25,              //1.0 Obsolete in v-2.0.
        QueryMirrors_Obsolete = 26,             //1.0 Obsolete in v-2.0.
        QueryProtectedVolume = 27,              //1.0
        QueryProtectedVolumes = 28,             //1.0
        QueryLogVolume = 29,                    //1.0
        QueryLogVolumes = 30,                   //1.0
        QueryPeerVra = 31,                      //1.0
        QueryPeerVras = 32,                     //1.0
        QueryLogSegments_obsolete = 33,         //1.0
        QueryMirrorsWithCheckpoints = 34,       //1.0
        SyncAllowed = 35,                       //1.0
        ModifyProtectedVolumeOwner = 36,        //1.0
        MetaStreamConnectionIdMessage = 37,     //1.0
        QueryAllMirrors_Obsolete = 38,          //1.0 Obsolete in v-2.0.
        UpdateTweak = 39,                       //2.0
        SetCriticalCheckpoint = 40,             //2.0
        CreateClone = 41,                       //2.0
        DestroyClone = 42,                      //2.0
        PassCheckpointsHardeningGroups = 43,    //2.0
        GetBitmapAndPause = 44,                 //2.0
        IsOwner = 45,                           //2.0
        SendOldSyncBlocks = 46,                 //2.0
        BitmapClearBit = 47,                    //2.0
        IgnoreIosInRange = 48,                  //2.0
        CancelSyncBlocks = 49,                  //2.0
        /// <summary>
        /// Values 50 and 51 are not assigned; the sequence skips from 49 to 52, so a new member
        /// must not assume the numbers are contiguous.
        /// </summary>
        BitmapResume = 52,                      //2.0
        BindStreamToConnection = 53,            //2.0
        UnBindStreamFromConnection = 54,        //2.0
        SetBMOnly = 55,                         //2.0
        GetVersions = 56,                       //2.0
        SetCompression = 57,                    //2.0
        SetPriority = 58,                       //2.0
        SetAsSwap = 59,                         //2.0
        PrepareForSync = 60,                    //2.0
        InitFullBitmap = 61,                    //2.0
        GetFilesToCollect = 62,                 //2.0
        ReadFromFile = 63,                      //2.0
        SetRoutingTable = 64,                   //2.0
        GetRoutingTable = 65,                   //2.0
        NopNoReply = 66,                        //2.0
        Unpair = 67,                            //2.0
        SwitchTempViewToPromoteView = 68,       //2.0
        DetachMirror = 69,                      //2.0
        ModifyProtectedVolumeSize = 70,         //2.0
        GetVolumesStates = 71,                  //2.0
        InitSerializedMessage = 72,             //2.0
        SendSyncBlocks = 73,                    //2.0
        GetProtectedVolSize = 74,               //2.0
        SendCheckpoints = 75,                   //2.0
        ClockSyncNoReply = 76,                  //2.0
        CreateProtectedVolumes_obsolete = 77,   //2.0 - obsolete.
        QueryOwnedProtectedVolumes = 78,        //2.0
        ConfigureIoCongestionControlNoReply = 79,//2.5
        ConnectSockets = 80,                    //2.5
        DisconnectSockets = 81,                 //2.5
        ChangePeerVra = 82,                     //2.5
        QueryProtectedVolumesOptimized = 83,    //2.5 //R1.5
        EnterBitmap = 84,
        CreateLogVolumeWithUnmapSpec = 85,      //aws r-1.5
        CreateMirrorWithGrainPools = 86,        //R1.5; -obsolete. replaced with CreateMirrorV2. Obsolete in v-2.0.
        CreateViewWithGrainPoolsObsolete = 87,  //R1.5; -obsolete.
        CreateGrainPool = 88,                   //r2.0
        AddGrainsToGrainPool = 89,              //r2.0
        RemoveGrainsFromGrainPool = 90,         //r2.0
        DestroyGrainPool = 91,                  //r2.0
        QueryAllGrainPools = 92,                //r2.0
        ActivateGrainPool = 93,                 //r2.0
        QueryVraStatus_Obsolete = 94,           //2.5 - obsoled in v-2.0.
        QueryBwStatus = 95,                     //2.5
        PauseVolumesNetwork = 96,               //DR v3.5
        QueryVraResources = 97,                 //AWR v1.5
        QueryVraStatusForTests = 98,            //AWR 4 tests v1.5
        CreateBackup = 99,                      //AWR v1.5
        ReadBackup = 100,                       //BFR v1.0
        DestroyBackup = 101,                    //AWR v1.5
        QueryMirrorWithBackupStatus_Obsolete = 102,//BFR V1.0 - obsoled in v-2.0
        QueryMirrorsWithBackupStatus_Obsolete = 103,//BFR V1.0 - obsoled in v-2.0
        QueryAllMirrorsWithBackupStatus_Obsolete = 104,//BFR V1.0 - obsoled in v-2.0
        CreateRestore = 105,                    //BFR V1.0
        WriteRestore = 106,                     //BFR V1.0
        QueryAllRestores = 107,                 //BFR V1.0
        DestroyRestore = 108,                   //BFR V1.0
        UpdateRestrictedVolumeStateWithRestores = 109,
        SetCloudConfig = 110,                   //AWR V1.7
        QueryCloudConfig = 111,                 //AWR V1.7
        CreateMirrorWithAws = 112,              //AWR V1.7
        DestroyMirrorWithAws = 113,             //AWR V1.7
        CreateLogVolumeWithAws = 114,           //AWR V1.7
        DestroyLogVolumeWithAws = 115,          //AWR V1.7
        QueryViewFiles = 116,                   //AWR V2.0B
        /// <summary>
        /// Value 117 is not assigned; the sequence jumps from 116 to 118.
        /// </summary>
        SetJournalHealthCheckpoints = 118,      //R2.0 healthlog
        SetGrainPoolHardLimit = 119,            //R2.0 healthlog
        QueryMirrorWithBackupStatusV2_Obsolete = 120, //BFR V1.0 - obsoled in v-2.0.
        QueryMirrorsWithBackupStatusV2_Obsolete = 121,//BFR V1.0 - obsoled in v-2.0.
        QueryAllMirrorsWithBackupStatusV2_Obsolete = 122,//BFR V1.0 - obsoled in v-2.0.
        QueryVraStatusV2 = 123,                 // QueryVraStatus that does not include driver vol health.
        VerifyMtuOperation = 124,               // Validate that the driver can support given MTU.
        CreateView1 = 125,
        QueryProtectedVolumeV2 = 126,
        QueryProtectedVolumesV2 = 127,
        QueryLogVolumeV2 = 128,
        QueryLogVolumesV2 = 129,
        QueryOwnedProtectedVolumesV2 = 130,
        CreateProtectedVolumeV1 = 131,
        CreateProtectedVolumesV1 = 132,
        QueryProtectedVolumesStrideStatus = 133,
        SetHardenFreeze = 134,
        /// <summary>
        /// Despite the trailing note, these members carry no _Obsolete suffix, so callers cannot
        /// tell from the name alone which query opcodes are retired.
        /// </summary>
        QueryMirror = 135,                      // Obsolete in v-2.0
        QueryMirrors = 136,                     // Obsolete in v-2.0
        QueryAllMirrors = 137,
        QueryMirrorsWithCheckpointsIteratively = 138,
        SendCscanBlocks = 139,
        QueryMirrorV2_Obsolete = 140,           // Obsolete in v-3.0 
        QueryMirrorsV2_Obsolete = 141,          // Obsolete in v-3.0
        QueryAllMirrorsV2_Obsolete = 142,       // Obsolete in v-3.0
        QueryVraProperties = 143,               //R1.7 GetBitmap.
        ClearBackupCbt = 144,                   //1.8
        GetBackupCbt = 145,                     //1.8
        CreateMirrorV2 = 146,                   // 2.0
        ModifyMirrorV2 = 147,                   // 2.0
        PrepareForSyncV2 = 148,                 // 2.0
        QueryMirrorV3 = 149,                    // 3.0
        QueryMirrorsV3 = 150,                   // 3.0
        QueryAllMirrorsV3 = 151,                // 3.0
        CreateROnlyView = 152,                  // 3.0
        GetFilesToCollectGranularly = 153,      // 3.0
        ClockSyncAndKeepAlive = 154,            // ZALROLIN 3.0
        DestroyMirrorAndHandoverBitmap = 155,   // ZALROLIN 3.0
        QueryProtectedVolumesDriverStatus = 156,  // QueryProtectedVolume that does not include Legacy Driver Health.
        CreateViewV2 = 157,                     // 4.0
        ActivateMirrorV2 = 158,                 // 4.0
        GetAnalyticsEvents = 159,

        SetTweak = 160,
        DeleteTweak = 161,
        GetModifiedTweaks = 162,
        ApplyTweakChanges = 163,
        GetAllTweaksMetadata = 164,

        PauseBitmapAndGetParams = 165,/*ZALROLIN-U1.5*/
        GetBitmapPortion = 166,/*ZALROLIN-U1.5*/
        DirtyEntireBM = 167,/*ZALROLIN-U1.5*/
        SetBitmapV2 = 168,
        SetPeerVraV2 = 169,
        ChangePeerVraV2 = 170,
        QueryPeerVraV2 = 171,
        QueryPeerVrasV2 = 172,
        CreateCloneView = 173,                  // 5.0
        StartCloneViewPromotion = 174,          // 5.0                   
        GetCloneViewPromotionStatus = 175,      // 5.0
        QueryCloneViewsPromotionStatus = 176,   // 5.0
        QueryAllCloneViewsOnlyInDriver = 177,   // 5.0
        DestroyCloneViewsOnlyInDriver = 178,    // 5.0
        QueryMirrorsWithCheckpointsIterativelyV2 = 179, // 5.0
        GetDatapathAlerts = 180,                // 5.0
        GetAllTweaksMetadataV2 = 181,                       

        /// <summary>
        /// Storage service operations start at 1000, leaving 182 to 999 free for further appliance
        /// operations without colliding with this range.
        /// </summary>
        DssOpenRepositoryV1 = 1000,
        DssCreatePorter = 1001,
        DssStartPorter = 1002,
        DssStopPorter = 1003,
        DssDestroyPorter = 1004,
        DssRepositoryWriteObject = 1005,
        DssRepositoryReadObject = 1006,
        DssQueryPortersStatuses = 1007,
        DssRepositoryListObjects = 1008,
        DssInitDataPool = 1009,
        DssDestroyDataPool = 1010,
        DssOpenDataPool = 1011,
        DssCloseDataPool = 1012,
        DssRepositoryDeleteObjects = 1013,
        DssCloseRepository = 1014,
        DssQueryDataPoolsStatuses = 1015,
        DssStopDataPoolGarbageCollection = 1016,//22010
        DssStartDataPoolGarbageCollection = 1017,
        DssRepositoryIsExist = 1018,
        DssRepositoryCloseListObjectsIterator = 1019,
        DssQueryOpenRepositories = 1020,
        DssOpenRepositoryV2 = 1021,//23010
        DssQueryPortersStatusesV2 = 1022,
        DssRepositoryReadObjectV2 = 1023,
        /// <summary>
        /// Several versioned variants of the same operation (V2 to V6) coexist, each with its own
        /// code, so older peers keep using the code they understand.
        /// </summary>
        DssOpenRepositoryV3 = 1024,// The Time Machine
        DssQueryRepositoryStatus = 1025,// The Time Machine
        DssQueryPortersStatusesV3 = 1026,// The Time Machine
        DssQueryPortersStatusesV4 = 1027,// The Time Machine
        DssOpenRepositoryV4 = 1028,// The Time Machine
        DssQueryDssReport = 1029,// The Time Machine
        DssQueryRepositoryProperties = 1030,// The Time Machine
        DssOpenRepositoryV5 = 1031,// The Time Machine
        DssOpenRepositoryV6 = 1032,// The Time Machine
        DssRepositoryLockObject = 1033,// The Time Machine
        DssStartDomOperation = 1034,
        DssGetDomOperationStatuses = 1035,
        DssStopDomOperation = 1036,
        DssRepositoryWriteObjectV2 = 1037,
        DssRepositoryReadObjectV3 = 1038,
        DssRepositoryIsExistV2 = 1039,
        DssCreateView = 1040,
        DssDestroyView = 1041,
        DssReadFromView = 1042,
        DssQueryRepositoryPropertiesV2 = 1043,
        DssQueryOpenViews = 1044,
        DssRepositoryLockObjectV2 = 1045,
    };

    /// <summary>
    /// ZCF serialization version.
    /// </summary>
    public enum ZcfSerializationVersion_SR
    {
        /// <summary>
        /// Zero is the default value of this enum, so an uninitialized field reads as DataContract
        /// rather than Latest.
        /// </summary>
        DataContract = 0,	      // Data contract serialization
        /// <summary>
        /// Latest currently equals 1; raising it changes the format every sender emits.
        /// </summary>
        Latest = 0x1,             //version that will be used for serialization.
    };

    /// <summary>
    /// ZCF version (major). Please do not modify.
    /// </summary>
    public enum VraBinMajorVersion_SR
    {
        /// <summary>
        /// All three members equal 1, so the oldest compatible major and the current major are the
        /// same and any major mismatch is incompatible.
        /// </summary>
        FIRST_VERSION = 1,
        OLDEST_COMPATIBLE = FIRST_VERSION,
        VER_MAJOR = OLDEST_COMPATIBLE,
    };

    /// <summary>
    /// ZCF version (minor).
    /// </summary>
    public enum VraBinMinorVersion_SR
    {
        /// <summary>
        /// The minor numbering starts at 5; each following member takes the previous value plus
        /// one, so XEME = 5, ATHENA = 14 and ISLAY = 22.
        /// </summary>
        XEME = 5,
        /// <summary>
        /// Members after XEME take implicit values, so inserting or reordering a name shifts every
        /// later number and with it the version reported on the wire; new names go only at the end,
        /// before the aliases.
        /// </summary>
        YAK,
        ZEBRA,
        AMBER,
        CORKITE,
        DIAMOND,
        HALITE,
        LAPIS,
        QUARTZ,
        ATHENA,         //2.7
        BALVENIE,
        CARDHU,
        DALMORE,
        EAGLERARE,
        FINLAGGAN,
        GLENLIVET,
        HIBIKI,
        ISLAY,
        /// <summary>
        /// OLDEST_COMPATIBLE is an alias of HIBIKI (21) and VER_MINOR of ISLAY (22), so a peer at
        /// minor 21 or 22 matches this range. Adding a new minor means appending a member and
        /// moving VER_MINOR to it; moving OLDEST_COMPATIBLE forward drops older peers.
        /// </summary>
        OLDEST_COMPATIBLE = HIBIKI,
        VER_MINOR = ISLAY,
    };

    /// <summary>
    /// ZCF version (hot fix). Please do not modify.
    /// </summary>
    public enum VraBinHotFixVersion_SR
    {
        /// <summary>
        /// OLDEST_COMPATIBLE is 0 and VER_HOT_FIX is 0 + 2 = 2, so the current hot fix level is 2
        /// while level 0 is still the lowest compatible.
        /// </summary>
        FIRST_VERSION = 0,
        OLDEST_COMPATIBLE = FIRST_VERSION,
        VER_HOT_FIX = OLDEST_COMPATIBLE + 2,
    };

    /// <summary>
    /// Final VRA status (that is sent to the VPGM).
    /// </summary>
    public enum VraConnectionStatus_SR
    {
        /// <summary>
        /// Zero means NOT_CONNECTED, so a status that was never set reads as disconnected. The
        /// other two take the implicit values 1 and 2.
        /// </summary>
        VRA_CONNECTION_STATUS__NOT_CONNECTED = 0,
        VRA_CONNECTION_STATUS__CONNECTED,
        /// <summary>
        /// A peer can be reachable yet fall outside the compatible version range, which is reported
        /// separately from being disconnected.
        /// </summary>
        VRA_CONNECTION_STATUS__NOT_COMPATIBLE
    };

    /// <summary>
    /// The role of a volume
    /// </summary>
    public enum VolumeRole_SR
    {
        /// <summary>
        /// Values start at 1 and are powers of two, so zero is not a valid role.
        /// </summary>
        VOLUME_ROLE__PROTECTING = 0x1,	    //a protected volume on the protecting site.
        VOLUME_ROLE__LOG = 0x2,             //A protected log volume.
    };

    /// <summary>
    /// The Status of the driver
    /// </summary>
    public enum VraDriverStatus_SR
    {
        /// <summary>
        /// Zero is UNKNOWN, so a status that was never set is not taken as loaded or unloaded.
        /// </summary>
        DRIVER_STATUS_UNKNOWN = 0,
        DRIVER_STATUS_UNLOADED = 1,
        DRIVER_STATUS_LOADED = 2,
    };

    /// <summary>
    /// The platform of the Vra
    /// </summary>
    public enum VraPlatform_SR
    {
        /// <summary>
        /// Implicit values 0, 1 and 2; HYPERVISOR is the default for an uninitialized value, and
        /// reordering would change the numbers carried for each platform.
        /// </summary>
        HYPERVISOR,
        AZURE,
        AMAZON
    };
}

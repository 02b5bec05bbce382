using Ixdavan.Infra.Configuration.Tweaks;

namespace Ixdavan.Infra
{
    /// <summary>
    /// The Virtual Manager's tweaks that the shared parts read.
    /// </summary>
    public sealed class ZTweaksRepository : TweaksRepositoryBase
    {
        public TweakRef<string> LogUpload_UsMirrorAddress { get; }
        public TweakRef<string> LogUpload_EmeaMirrorAddress { get; }
        public TweakRef<string> LogUpload_ZkeycloakAddress { get; }
        public TweakRef<string> LogUpload_UploaderAddress { get; }
        public TweakRef<bool> KeepProtectedVms { get; }
        public TweakRef<string> IxdavanTagId { get; }
        public TweakRef<int> ZalrolinMinimalReflectionScanIntervalInSeconds { get; }
        public TweakRef<int> ZalrolinMaximalReflectionScanIntervalInSeconds { get; }
        public TweakRef<int> ZalrolinReflectionIntervalMultiplier { get; }
        public TweakRef<int> ZalrolinVirtualizationManagerReflectionExceptionDelayInSec { get; }
        public TweakRef<int> ReflectionUpdaterWaitIntervalInSeconds { get; }
        public TweakRef<bool> UseResilientReflection { get; }
        public TweakRef<int> DeployOvfNumOfRetry { get; }
        public TweakRef<int> DeployOvfNumOfRetryFrequencyInMs { get; }
        public TweakRef<int> IgnoreProtocolViolationExceptionOnOvfDeployment { get; }
        public TweakRef<int> ChangePowerStateAttempts { get; }
        public TweakRef<int> ChangePowerStateInSeconds { get; }
        public TweakRef<int> CancelVmTaskAttempts { get; }
        public TweakRef<int> MoveFileTimeoutInSecs { get; }
        public TweakRef<int> MoveVirtualDiskTimeoutInSecs { get; }
        public TweakRef<bool> OverwriteFile { get; }
        public TweakRef<int> SearchDatastoreMaxRetries { get; }
        public TweakRef<int> SearchDatastoreRetryIntervalInMs { get; }
        public TweakRef<string> VmHwVersionPattern { get; }
        public TweakRef<string> VCenterClientProxyAddress { get; }
        public TweakRef<int> VCenterClientMaxConnectionsPerServer { get; }
        public TweakRef<bool> VCenterClientUseLegacyHttpHandler { get; }
        public TweakRef<bool> VCenterUsePaginationForGetProperties { get; }
        public TweakRef<string> VSphereVersionRegexFormat { get; }
        public TweakRef<int> EventCollectionMaxPages { get; }
        public TweakRef<int> EventCollectionPageSize { get; }
        public TweakRef<int> VAppPowerOnTimeoutPerVm { get; }
        public TweakRef<int> VAppPowerOffTimeoutPerVm { get; }
        public TweakRef<int> DiskKeyMultiplier { get; }
        public TweakRef<int> IsPbmEnabled { get; }
        public TweakRef<string> SshServiceName { get; }
        public TweakRef<string> SshServiceName40 { get; }
        public TweakRef<string> SshServerRuleSetKey { get; }
        public TweakRef<int> WaitForVCTaskRetryAttemptNum { get; }
        public TweakRef<int> WaitForVCTasRetryFrequencyInMs { get; }
        public TweakRef<int> ZalrolinMoveFileMaxConcurrency { get; }
        public TweakRef<int> ZalrolinSearchDatastoreMaxConcurrency { get; }
        public TweakRef<string> ForcedServerIdentifier { get; }
        public TweakRef<int> RemoveAllVMSnapshotsTimeoutInMs { get; }
        public TweakRef<int> ZalrolinBulkOperationApplyConfigSpecNumOfRetry { get; }
        public TweakRef<int> ZalrolinBulkOperationApplyConfigSpecRetryFrequencyInMs { get; }
        public TweakRef<int> MigretVMTimeoutInMs { get; }
        public TweakRef<int> RelocateVolumeTimeoutInSec { get; }
        public TweakRef<int> RelocateVolumeKbPerSecondRate { get; }
        public TweakRef<bool> MemoryReservationLockedToMax { get; }

        public ZTweaksRepository(ITweaksStore store) : base(store)
        {
            LogUpload_UsMirrorAddress = store.RegisterTweak("t_LogUploadUsMirrorAddress", "ftp://localhost:2121", nameof(LogUpload_UsMirrorAddress));
            LogUpload_EmeaMirrorAddress = store.RegisterTweak("t_LogUploadEmeaMirrorAddress", "ftp://localhost:2121", nameof(LogUpload_EmeaMirrorAddress));
            LogUpload_ZkeycloakAddress = store.RegisterTweak<string>("t_LogUploadZkeycloakAddress", null, nameof(LogUpload_ZkeycloakAddress));
            LogUpload_UploaderAddress = store.RegisterTweak<string>("t_LogUploadUploaderAddress", null, nameof(LogUpload_UploaderAddress));
            KeepProtectedVms = store.RegisterTweak("t_KeepProtectedVms", false, nameof(KeepProtectedVms));
            IxdavanTagId = store.RegisterTweak("t_IxdavanTagId", "IxdavanTag", nameof(IxdavanTagId));
            ZalrolinMinimalReflectionScanIntervalInSeconds = store.RegisterTweak("t_ZalrolinMinimalReflectionScanIntervalInSeconds", 10, nameof(ZalrolinMinimalReflectionScanIntervalInSeconds));
            ZalrolinMaximalReflectionScanIntervalInSeconds = store.RegisterTweak("t_ZalrolinMaximalReflectionScanIntervalInSeconds", 300, nameof(ZalrolinMaximalReflectionScanIntervalInSeconds));
            ZalrolinReflectionIntervalMultiplier = store.RegisterTweak("t_ZalrolinReflectionIntervalMultiplier", 3, nameof(ZalrolinReflectionIntervalMultiplier));
            ZalrolinVirtualizationManagerReflectionExceptionDelayInSec = store.RegisterTweak("t_ZalrolinVirtualizationManagerReflectionExceptionDelayInSec", 30, nameof(ZalrolinVirtualizationManagerReflectionExceptionDelayInSec));
            ReflectionUpdaterWaitIntervalInSeconds = store.RegisterTweak("t_ReflectionUpdaterWaitIntervalInSeconds", 5, nameof(ReflectionUpdaterWaitIntervalInSeconds));
            UseResilientReflection = store.RegisterTweak("t_UseResilientReflection", true, nameof(UseResilientReflection));
            DeployOvfNumOfRetry = store.RegisterTweak("t_DeployOvfNumOfRetry", 3, nameof(DeployOvfNumOfRetry));
            DeployOvfNumOfRetryFrequencyInMs = store.RegisterTweak("t_DeployOvfNumOfRetryFrequencyInMs", 5000, nameof(DeployOvfNumOfRetryFrequencyInMs));
            IgnoreProtocolViolationExceptionOnOvfDeployment = store.RegisterTweak("t_IgnoreProtocolViolationExceptionOnOvfDeployment", 1, nameof(IgnoreProtocolViolationExceptionOnOvfDeployment));
            ChangePowerStateAttempts = store.RegisterTweak("t_ChangePowerStateAttempts", 3, nameof(ChangePowerStateAttempts));
            ChangePowerStateInSeconds = store.RegisterTweak("t_ChangePowerStateInSeconds", 300, nameof(ChangePowerStateInSeconds));
            CancelVmTaskAttempts = store.RegisterTweak("t_CancelVmTaskAttempts", 3, nameof(CancelVmTaskAttempts));
            MoveFileTimeoutInSecs = store.RegisterTweak("t_MoveFileTimeoutInSecs", 3600, nameof(MoveFileTimeoutInSecs));
            MoveVirtualDiskTimeoutInSecs = store.RegisterTweak("t_MoveVirtualDiskTimeoutInSecs", 3600, nameof(MoveVirtualDiskTimeoutInSecs));
            OverwriteFile = store.RegisterTweak("t_OverwriteFile", false, nameof(OverwriteFile));
            SearchDatastoreMaxRetries = store.RegisterTweak("t_SearchDatastoreMaxRetries", 3, nameof(SearchDatastoreMaxRetries));
            SearchDatastoreRetryIntervalInMs = store.RegisterTweak("t_SearchDatastoreRetryIntervalInMs", 1000, nameof(SearchDatastoreRetryIntervalInMs));
            VmHwVersionPattern = store.RegisterTweak("t_VmHwVersionPattern", @"^vmx-(\d+)$", nameof(VmHwVersionPattern));
            VCenterClientProxyAddress = store.RegisterTweak("t_VCenterClientProxyAddress", string.Empty, nameof(VCenterClientProxyAddress));
            VCenterClientMaxConnectionsPerServer = store.RegisterTweak("t_VCenterClientMaxConnectionsPerServer", 20, nameof(VCenterClientMaxConnectionsPerServer));
            VCenterClientUseLegacyHttpHandler = store.RegisterTweak("t_VCenterClientUseLegacyHttpHandler", false, nameof(VCenterClientUseLegacyHttpHandler));
            VCenterUsePaginationForGetProperties = store.RegisterTweak("t_VCenterUsePaginationForGetProperties", true, nameof(VCenterUsePaginationForGetProperties));
            VSphereVersionRegexFormat = store.RegisterTweak("t_VSphereVersionRegexFormat", @"\d+\.\d+(\.\d+)?", nameof(VSphereVersionRegexFormat));
            EventCollectionMaxPages = store.RegisterTweak("t_EventCollectionMaxPages", 10, nameof(EventCollectionMaxPages));
            EventCollectionPageSize = store.RegisterTweak("t_EventCollectionPageSize", 1000, nameof(EventCollectionPageSize));
            VAppPowerOnTimeoutPerVm = store.RegisterTweak("t_VAppPowerOnTimeoutPerVm", 120, nameof(VAppPowerOnTimeoutPerVm));
            VAppPowerOffTimeoutPerVm = store.RegisterTweak("t_VAppPowerOffTimeoutPerVm", 120, nameof(VAppPowerOffTimeoutPerVm));
            DiskKeyMultiplier = store.RegisterTweak("t_DiskKeyMultiplier", 1, nameof(DiskKeyMultiplier));
            IsPbmEnabled = store.RegisterTweak("t_IsPbmEnabled", 1, nameof(IsPbmEnabled));
            SshServiceName = store.RegisterTweak("t_SshServiceName", "TSM-SSH", nameof(SshServiceName));
            SshServiceName40 = store.RegisterTweak("t_SshServiceName40", "TSM-SSH", nameof(SshServiceName40));
            SshServerRuleSetKey = store.RegisterTweak("t_SshServerRuleSetKey", "sshServer", nameof(SshServerRuleSetKey));
            WaitForVCTaskRetryAttemptNum = store.RegisterTweak("t_WaitForVCTaskRetryAttemptNum", 3, nameof(WaitForVCTaskRetryAttemptNum));
            WaitForVCTasRetryFrequencyInMs = store.RegisterTweak("t_WaitForVCTasRetryFrequencyInMs", 1000, nameof(WaitForVCTasRetryFrequencyInMs));
            ZalrolinMoveFileMaxConcurrency = store.RegisterTweak("t_ZalrolinMoveFileMaxConcurrency", 4, nameof(ZalrolinMoveFileMaxConcurrency));
            ZalrolinSearchDatastoreMaxConcurrency = store.RegisterTweak("t_ZalrolinSearchDatastoreMaxConcurrency", 4, nameof(ZalrolinSearchDatastoreMaxConcurrency));
            ForcedServerIdentifier = store.RegisterTweak("t_ForcedServerIdentifier", string.Empty, nameof(ForcedServerIdentifier));
            RemoveAllVMSnapshotsTimeoutInMs = store.RegisterTweak("t_RemoveAllVMSnapshotsTimeoutInMs", 3600000, nameof(RemoveAllVMSnapshotsTimeoutInMs));
            ZalrolinBulkOperationApplyConfigSpecNumOfRetry = store.RegisterTweak("t_ZalrolinBulkOperationApplyConfigSpecNumOfRetry", 3, nameof(ZalrolinBulkOperationApplyConfigSpecNumOfRetry));
            ZalrolinBulkOperationApplyConfigSpecRetryFrequencyInMs = store.RegisterTweak("t_ZalrolinBulkOperationApplyConfigSpecRetryFrequencyInMs", 1000, nameof(ZalrolinBulkOperationApplyConfigSpecRetryFrequencyInMs));
            MigretVMTimeoutInMs = store.RegisterTweak("t_MigretVMTimeoutInMs", 3600000, nameof(MigretVMTimeoutInMs));
            RelocateVolumeTimeoutInSec = store.RegisterTweak("t_RelocateVolumeTimeoutInSec", 3600, nameof(RelocateVolumeTimeoutInSec));
            RelocateVolumeKbPerSecondRate = store.RegisterTweak("t_RelocateVolumeKbPerSecondRate", 10240, nameof(RelocateVolumeKbPerSecondRate));
            MemoryReservationLockedToMax = store.RegisterTweak("t_MemoryReservationLockedToMax", false, nameof(MemoryReservationLockedToMax));
        }
    }
}

/*
 * Registers the ZCM's tunable settings with a tweaks store and exposes each one as a TweakRef. The
 * constructor assigns every property exactly once from store.RegisterTweak(key, default,
 * description), and the default's type matches the TweakRef's type argument. Several int tweaks
 * have 0 or 1 defaults and are named as switches.
 */
using Ixdavan.Infra;
using Ixdavan.Infra.Configuration.Tweaks;

namespace ZcmCommon;

public sealed class ZcmTweaksRepository : TweaksRepositoryBase
{
    public TweakRef<int> ZcmCommitNumberPrintoutIntervalInMs { get; }
    public TweakRef<int> ZalrolinWatchdogIntervalInSeconds { get; }
    public TweakRef<int> ZcmSessionTimeoutMinutes { get; }
    public TweakRef<int> ZcmStaleSessionRemovalIntervalMinutes { get; }
    public TweakRef<int> ZcmDisableZalrolinAlertMonitor { get; }
    public TweakRef<int> ZcmDisableZcmZalrolinConnectionMonitor { get; }
    public TweakRef<int> ZcmDisableZcmInvalidLicenseMonitor { get; }
    public TweakRef<int> ZcmAnalyticsTimerIntervalMs { get; }
    public TweakRef<int> ZcmCallHomeSleepIntervalInSeconds { get; }
    public TweakRef<int> ZcmCallHomeEnabled { get; }
    public TweakRef<int> ZalrolinDispatchParallelismLevel { get; }
    public TweakRef<int> ZcmNumberOfLatestAlerts { get; }
    public TweakRef<int> ZalrolinCacheRefetchIntervalSeconds { get; }
    public TweakRef<int> ZalrolinUpdateParallelismLevel { get; }
    public TweakRef<int> MinutesToWaitForZalrolinToBeReady { get; }
    public TweakRef<string> ZcmWebApiClientProxyAddress { get; }
    public TweakRef<string> ZApplianceAddressPrefix { get; }
    public TweakRef<int> ZAppliancePort { get; }
    public TweakRef<int> PushCloudConfigToZvmsOnBoot { get; }
    public TweakRef<int> BackwardCompatibleZalrolinVersionsCount { get; }

    /// <summary>
    /// The same store goes to the base class and to every registration below. The keys are separate
    /// from the property names, and several start lower case after t_ (for example
    /// t_zcmCallHomeEnabled), so renaming a property does not rename its key.
    /// </summary>
    public ZcmTweaksRepository(ITweaksStore store) : base(store)
    {
        // The default of 600000 ms is 600 seconds, which is 10 minutes.
        ZcmCommitNumberPrintoutIntervalInMs =
            store.RegisterTweak("t_ZcmCommitNumberPrintoutIntervalInMs", 600000, "ZcmCommitNumberPrintoutIntervalInMs");
        ZalrolinWatchdogIntervalInSeconds =
            store.RegisterTweak("t_ZalrolinWatchdogIntervalInSeconds", 10, "ZalrolinWatchdogIntervalInSeconds");
        // Default values: sessions time out after 30 minutes, and the stale-session removal
        // interval is 1 minute.
        ZcmSessionTimeoutMinutes =
            store.RegisterTweak("t_ZcmSessionTimeoutMinutes", 30, "ZcmSessionTimeoutMinutes");
        ZcmStaleSessionRemovalIntervalMinutes =
            store.RegisterTweak("t_ZcmStaleSessionRemovalIntervalMinutes", 1, "ZcmStaleSessionRemovalIntervalMinutes");
        // This tweak and the two Disable tweaks below default to 0, while ZcmCallHomeEnabled and
        // PushCloudConfigToZvmsOnBoot default to 1.
        ZcmDisableZalrolinAlertMonitor =
            store.RegisterTweak("t_ZcmDisableZalrolinAlertMonitor", 0, "ZcmDisableZalrolinAlertMonitor");
        ZcmDisableZcmZalrolinConnectionMonitor = store.RegisterTweak("t_ZcmDisableZcmZalrolinConnectionMonitor", 0,
            "ZcmDisableZcmZalrolinConnectionMonitor");
        ZcmDisableZcmInvalidLicenseMonitor =
            store.RegisterTweak("t_ZcmDisableZcmInvalidLicenseMonitor", 0, "ZcmDisableZcmInvalidLicenseMonitor");
        // The default of 604800000 ms is 604800 s, which is 7 days. As an int, the value cannot
        // exceed 2147483647 ms, about 24.8 days.
        ZcmAnalyticsTimerIntervalMs =
            store.RegisterTweak("t_ZcmAnalyticsTimerIntervalMs", 604800000, "ZcmAnalyticsTimerIntervalMs");
        // The default of 86400 seconds is 24 hours.
        ZcmCallHomeSleepIntervalInSeconds =
            store.RegisterTweak("t_zcmCallHomeSleepIntervalInSeconds", 86400, "ZcmCallHomeSleepIntervalInSeconds");
        ZcmCallHomeEnabled = store.RegisterTweak("t_zcmCallHomeEnabled", 1, "ZcmCallHomeEnabled");

        // Dispatch and update parallelism both default to 10, and the cache refetch interval below
        // also defaults to 10 seconds.
        ZalrolinDispatchParallelismLevel = store.RegisterTweak(
            "t_zalrolinDispatchParallelismLevel", 10,
            "ZalrolinDispatchParallelismLevel");

        // By default, the 3 latest alerts are kept.
        ZcmNumberOfLatestAlerts =
            store.RegisterTweak("t_zcmNumberOfLatestAlerts", 3, "ZcmNumberOfLatestAlerts");

        ZalrolinCacheRefetchIntervalSeconds = store.RegisterTweak(
            "t_zalrolinCacheRefetchIntervalSeconds", 10,
            "ZalrolinCacheRefetchIntervalSeconds");

        ZalrolinUpdateParallelismLevel = store.RegisterTweak(
            "t_zalrolinUpdateParallelismLevel", 10,
            "ZalrolinUpdateParallelismLevel");

        MinutesToWaitForZalrolinToBeReady =
            store.RegisterTweak(
                "t_minutesToWaitForZalrolinToBeReady",
                20,
                "MinutesToWaitForZalrolinToBeReady");

        ZcmWebApiClientProxyAddress = store.RegisterTweak(
            "t_zcmWebApiClientProxyAddress", string.Empty,
            "Proxy address to be used for HTTP requests sent from the ZCM to the ZALROLIN");


        ZApplianceAddressPrefix =
            store.RegisterTweak("t_zApplianceAddressPrefix", "https://", "ZApplianceAddressPrefix");

        ZAppliancePort = store.RegisterTweak("t_zAppliancePort", 443, "ZAppliancePort");

        PushCloudConfigToZvmsOnBoot =
            store.RegisterTweak("t_PushCloudConfigToZvmsOnBoot", 1,
                "If set to 1, ZCM will force push cloud config to ZVMs on boot");

        BackwardCompatibleZalrolinVersionsCount = store.RegisterTweak(
            "t_BackwardCompatibleZalrolinVersionsCount", 2,
            "Backward compatible ZALROLIN versions count");
    }
}

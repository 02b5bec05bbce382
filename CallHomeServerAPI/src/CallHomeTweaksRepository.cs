using Ixdavan.Infra.Configuration.Tweaks;

namespace CallHomeServerAPI
{
    /// <summary>
    /// Where the call-home clients send their requests: host, port, path and protocol per endpoint.
    /// </summary>
    public sealed class CallHomeTweaksRepository : TweaksRepositoryBase
    {
        public TweakRef<bool> LogBundleNotifierUseHttps { get; }
        public TweakRef<string> LogBundleNotifierHost { get; }
        public TweakRef<int> LogBundleNotifierPort { get; }
        public TweakRef<string> LogBundleNotifierPath { get; }
        public TweakRef<bool> VersionAvailableCheckerUseHttps { get; }
        public TweakRef<string> VersionAvailableCheckerHost { get; }
        public TweakRef<int> VersionAvailableCheckerPort { get; }
        public TweakRef<string> VersionAvailableCheckerPath { get; }
        public TweakRef<bool> SupportedEsxUpdatesProviderUseHttps { get; }
        public TweakRef<string> SupportedEsxUpdatesProviderHost { get; }
        public TweakRef<int> SupportedEsxUpdatesProviderPort { get; }
        public TweakRef<string> SupportedEsxUpdatesProviderPath { get; }
        public TweakRef<bool> CallHomeOrganizationsSubmitterUseHttps { get; }
        public TweakRef<string> CallHomeOrganizationsSubmitterHost { get; }
        public TweakRef<int> CallHomeOrganizationsSubmitterPort { get; }
        public TweakRef<string> CallHomeOrganizationsSubmitterPath { get; }

        public CallHomeTweaksRepository(ITweaksStore store) : base(store)
        {
            LogBundleNotifierUseHttps = store.RegisterTweak("t_CallHomeLogBundleNotifierUseHttps", false, nameof(LogBundleNotifierUseHttps));
            LogBundleNotifierHost = store.RegisterTweak("t_CallHomeLogBundleNotifierHost", "localhost", nameof(LogBundleNotifierHost));
            LogBundleNotifierPort = store.RegisterTweak("t_CallHomeLogBundleNotifierPort", 8090, nameof(LogBundleNotifierPort));
            LogBundleNotifierPath = store.RegisterTweak("t_CallHomeLogBundleNotifierPath", "/callhome/logbundle", nameof(LogBundleNotifierPath));
            VersionAvailableCheckerUseHttps = store.RegisterTweak("t_CallHomeVersionAvailableCheckerUseHttps", false, nameof(VersionAvailableCheckerUseHttps));
            VersionAvailableCheckerHost = store.RegisterTweak("t_CallHomeVersionAvailableCheckerHost", "localhost", nameof(VersionAvailableCheckerHost));
            VersionAvailableCheckerPort = store.RegisterTweak("t_CallHomeVersionAvailableCheckerPort", 8090, nameof(VersionAvailableCheckerPort));
            VersionAvailableCheckerPath = store.RegisterTweak("t_CallHomeVersionAvailableCheckerPath", "/callhome/version", nameof(VersionAvailableCheckerPath));
            SupportedEsxUpdatesProviderUseHttps = store.RegisterTweak("t_CallHomeSupportedEsxUpdatesProviderUseHttps", false, nameof(SupportedEsxUpdatesProviderUseHttps));
            SupportedEsxUpdatesProviderHost = store.RegisterTweak("t_CallHomeSupportedEsxUpdatesProviderHost", "localhost", nameof(SupportedEsxUpdatesProviderHost));
            SupportedEsxUpdatesProviderPort = store.RegisterTweak("t_CallHomeSupportedEsxUpdatesProviderPort", 8090, nameof(SupportedEsxUpdatesProviderPort));
            SupportedEsxUpdatesProviderPath = store.RegisterTweak("t_CallHomeSupportedEsxUpdatesProviderPath", "/callhome/esxupdates", nameof(SupportedEsxUpdatesProviderPath));
            CallHomeOrganizationsSubmitterUseHttps = store.RegisterTweak("t_CallHomeOrganizationsSubmitterUseHttps", false, nameof(CallHomeOrganizationsSubmitterUseHttps));
            CallHomeOrganizationsSubmitterHost = store.RegisterTweak("t_CallHomeOrganizationsSubmitterHost", "localhost", nameof(CallHomeOrganizationsSubmitterHost));
            CallHomeOrganizationsSubmitterPort = store.RegisterTweak("t_CallHomeOrganizationsSubmitterPort", 8090, nameof(CallHomeOrganizationsSubmitterPort));
            CallHomeOrganizationsSubmitterPath = store.RegisterTweak("t_CallHomeOrganizationsSubmitterPath", "/callhome/organizations", nameof(CallHomeOrganizationsSubmitterPath));
        }
    }
}

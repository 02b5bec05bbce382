using Ixdavan.Infra.Configuration.Tweaks;

namespace VCenterConnectionLayer
{
    public sealed class VCenterConnectionTweakRepository : TweaksRepositoryBase
    {
        public TweakRef<bool> UseSingleLockForVIBOperations { get; }
        public TweakRef<int> ConvertNamespacePathToUuidPathMaxTry { get; }
        public TweakRef<int> ConvertNamespacePathToUuidPathRetryFrequencyMs { get; }
        /// <summary>
        /// The scheme of the vCenter endpoints; a test or a stand-in on this machine may use http.
        /// </summary>
        public TweakRef<string> VCenterUrlScheme { get; }

        public VCenterConnectionTweakRepository(ITweaksStore store) : base(store)
        {
            UseSingleLockForVIBOperations = store.RegisterTweak("t_UseSingleLockForVIBOperations", false, nameof(UseSingleLockForVIBOperations));
            ConvertNamespacePathToUuidPathMaxTry = store.RegisterTweak("t_ConvertNamespacePathToUuidPathMaxTry", 3, nameof(ConvertNamespacePathToUuidPathMaxTry));
            ConvertNamespacePathToUuidPathRetryFrequencyMs = store.RegisterTweak("t_ConvertNamespacePathToUuidPathRetryFrequencyMs", 1000, nameof(ConvertNamespacePathToUuidPathRetryFrequencyMs));
            VCenterUrlScheme = store.RegisterTweak("t_VCenterUrlScheme", "https", nameof(VCenterUrlScheme));
        }
    }
}

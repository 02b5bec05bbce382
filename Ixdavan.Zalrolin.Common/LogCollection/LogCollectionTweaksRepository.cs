using Ixdavan.Infra.Configuration.Tweaks;

namespace Ixdavan.Zalrolin.Common.LogCollection
{
    public sealed class LogCollectionTweaksRepository : TweaksRepositoryBase
    {
        public TweakRef<bool> IsS3UploadOn { get; }
        public TweakRef<bool> IsFtpUploadSupported { get; }
        public TweakRef<int> MaxUploadRetries { get; }

        public LogCollectionTweaksRepository(ITweaksStore store) : base(store)
        {
            IsS3UploadOn = store.RegisterTweak("t_LogCollectionIsS3UploadOn", true, nameof(IsS3UploadOn));
            IsFtpUploadSupported = store.RegisterTweak("t_LogCollectionIsFtpUploadSupported", false, nameof(IsFtpUploadSupported));
            MaxUploadRetries = store.RegisterTweak("t_LogCollectionMaxUploadRetries", 5, nameof(MaxUploadRetries));
        }
    }
}

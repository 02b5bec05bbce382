using Ixdavan.Infra.Configuration.Tweaks;

namespace Ixdavan.Platform.PublicCloud.DTO
{
    /// <summary>
    /// Where support bundles are uploaded to S3: a bucket and region per support region, and the
    /// service address (empty for the region's own endpoint).
    /// </summary>
    public sealed class AwsPublicCloudTweaksRepository : TweaksRepositoryBase
    {
        public TweakRef<string> S3UploadBucket_us { get; }
        public TweakRef<string> S3UploadBucket_emea { get; }
        public TweakRef<string> S3UploadBucket_apj { get; }
        public TweakRef<string> S3UploadRegion_us { get; }
        public TweakRef<string> S3UploadRegion_emea { get; }
        public TweakRef<string> S3UploadRegion_apj { get; }
        public TweakRef<string> S3UploadServiceUrl { get; }

        public AwsPublicCloudTweaksRepository(ITweaksStore store) : base(store)
        {
            S3UploadBucket_us = store.RegisterTweak("t_S3UploadBucketUs", "ixdavan-support-logs-us", nameof(S3UploadBucket_us));
            S3UploadBucket_emea = store.RegisterTweak("t_S3UploadBucketEmea", "ixdavan-support-logs-emea", nameof(S3UploadBucket_emea));
            S3UploadBucket_apj = store.RegisterTweak("t_S3UploadBucketApj", "ixdavan-support-logs-apj", nameof(S3UploadBucket_apj));
            S3UploadRegion_us = store.RegisterTweak("t_S3UploadRegionUs", "us-east-1", nameof(S3UploadRegion_us));
            S3UploadRegion_emea = store.RegisterTweak("t_S3UploadRegionEmea", "eu-west-1", nameof(S3UploadRegion_emea));
            S3UploadRegion_apj = store.RegisterTweak("t_S3UploadRegionApj", "ap-southeast-1", nameof(S3UploadRegion_apj));
            S3UploadServiceUrl = store.RegisterTweak("t_S3UploadServiceUrl", "http://localhost:8092", nameof(S3UploadServiceUrl));
        }
    }
}

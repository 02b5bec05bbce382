/*
 * Turns an S3 region, given either as an enum or as an upload site string, into the AWS region
 * name and bucket name read from tweaks. Both lookups return the US settings for any enum value
 * other than US, EMEA and APJ.
 */
using System;
using Ixdavan.Infra;
using Ixdavan.Infra.Log;
using Ixdavan.Platform.PublicCloud.DTO;
using Ixdavan.Zalrolin.Common.LogCollection;

namespace Ixdavan.Zalrolin.Services.LogCollector.LogUpload
{
    public class S3RegionBucketResolver
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        public static string GetBucketName(S3SupportedRegions region)
        {
            switch (region)
            {
                case S3SupportedRegions.US:
                    return Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadBucket_us.Value;
                case S3SupportedRegions.EMEA:
                    return Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadBucket_emea.Value;
                case S3SupportedRegions.APJ:
                    return Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadBucket_apj.Value;
                default: 
                    return Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadBucket_us.Value; // default to us
            }
        }

        public static S3SupportedRegions GetS3SupportedRegion(string uploadSite)
        {
            S3SupportedRegions value = S3SupportedRegions.US; // default to us
            // A null uploadSite throws in ToUpper before TryParse runs; the catch logs it and
            // value stays US.
            try
            {
                // Upper-casing first lets "emea" or "Emea" match EMEA, since this TryParse
                // overload is case-sensitive.
                Enum.TryParse(uploadSite.ToUpper(), out value);
            }
            catch (Exception) 
            {
                s_logger.Warn("Failed to parse S3 region from string {0}. Returning default region {1}.", uploadSite, value.ToString());
            }

            return value;
        }

        /// <summary>
        /// Serves callers that hold only a site string: for example, "apj" parses to APJ, and the
        /// APJ region tweak is returned.
        /// </summary>
        public static string GetRegionSystemName(string uploadSite)
        {
            s_logger.Info("Resolving upload site {0} to an S3 region name", uploadSite);
            S3SupportedRegions uploadSiteValue = GetS3SupportedRegion(uploadSite);

            return GetRegionSystemName(uploadSiteValue);
        }

        public static string GetRegionSystemName(S3SupportedRegions s3Region)
        {
            switch (s3Region)
            {
                case S3SupportedRegions.EMEA:
                    return Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadRegion_emea.Value;
                case S3SupportedRegions.APJ:
                    return Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadRegion_apj.Value;
                case S3SupportedRegions.US:
                    return Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadRegion_us.Value;
                default:
                    // Unlike GetBucketName's silent fallback, this one is logged with the value
                    // that did not match.
                    string usDefaultRegion = Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadRegion_us.Value; 
                    s_logger.Info($"Failed to resolve {s3Region} into a valid S3 region. Returning default region {usDefaultRegion}.");
                    return usDefaultRegion;
            }
        }
    }
}

/*
 * Uploads a log bundle either to an FTP or HTTP mirror chosen by site, or to an S3 bucket chosen
 * by region. The mirror path picks a client and host, then calls TryUploadBundle repeatedly with a
 * growing file name suffix, so a name already taken on the server is retried under a new name. It
 * returns the bundle path with the suffix that worked. The S3 path resolves region and bucket
 * through S3RegionBucketResolver, uploads once under a key built from the case number, and returns
 * where the bundle landed.
 */
using System;
using Ixdavan.Infra;
using Ixdavan.Infra.Communication.FileTransferClients;
using Ixdavan.Infra.FileTransferClients;
using Ixdavan.Infra.IO.FileSystem;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Managers.Support.LogCollector;

namespace Ixdavan.Zalrolin.Services.LogCollector.LogUpload
{
    public class LogBundleUploadUtil
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        private const string c_ftpUserName = "logupload";
        private const string c_ftpPassword = "<FTP_PASSWORD>";
        private static readonly string s_ftpFileExistsError = "(550) File unavailable";
        /// <summary>
        /// Passed as the key of the LogUploadException thrown when retries run out, replacing that
        /// exception's default key.
        /// </summary>
        private static string s_diagnosticToolLogUplaodErrorCode = "FTPLUFEX";

        public static string UploadBundle(string filePath, LogBundleFtpSite logBundleFtpSite, LogBundleUploadProtocol logBundleUploadProtocol, Action<UInt64, UInt64> statusNotification)
        {
            s_logger.Info("filePath={0} site={1} proptocol={2}", filePath, logBundleFtpSite, logBundleUploadProtocol);

            IFileTransferClient fileTransferClient = GetFileTransferClient(logBundleUploadProtocol);
            string ftpHostName = GetHostName(logBundleFtpSite);
            // Only FTP uploads target a remote directory; HTTP clients get null.
            string remoteDir = (logBundleUploadProtocol == LogBundleUploadProtocol.FTP) ? "incoming": null;

            int fileNameSuffix = 0;

            // ReSharper disable once RedundantAssignment
            bool uploadSuccess = false;
            // The limit comes from a tweak, and each attempt's index is its suffix. With a limit
            // of 3, attempts use no suffix, then "1", then "2", stopping at the first success. A
            // limit of 0 or less runs no attempt and goes straight to the throw.
            int numAttempts = Tweaks.Get<LogCollectionTweaksRepository>().MaxUploadRetries.Value;
            while (!uploadSuccess && fileNameSuffix < numAttempts)
            {
                uploadSuccess = TryUploadBundle(filePath, statusNotification, fileTransferClient, ftpHostName, remoteDir, fileNameSuffix);
                fileNameSuffix++;
            }

            if (uploadSuccess)
            {
                // The counter was already incremented after the successful attempt. For example,
                // success on the second try leaves it at 2, so suffix "1" is applied to the
                // returned path.
                string suffix = GetFileNameSuffix((fileNameSuffix - 1));
                return IxdavanPath.AddSuffixToFileName(filePath, suffix);
            }

            // Reached only when every attempt hit the file-exists error, or when no attempt ran;
            // any other failure was already rethrown.
            throw new LogUploadException($"Failed to upload log bundle after {fileNameSuffix} attempts", s_diagnosticToolLogUplaodErrorCode);
        }

        public static S3BundleLocation UploadBundleToS3(string filePath, S3SupportedRegions selectedRegion, 
            Action<UInt64, UInt64> statusNotification, uint caseNumber, string licenseKeyHash)
        {
            s_logger.Info("uploading to S3 - filePath={0} region={1}", filePath, selectedRegion);
            string regionSystemName = S3RegionBucketResolver.GetRegionSystemName(selectedRegion);
            string bucketName = S3RegionBucketResolver.GetBucketName(selectedRegion);
            s_logger.Info("uploading to S3 - region={0} bucket={1}", regionSystemName, bucketName);
            
            // One attempt only; unlike the mirror path there is no retry or catch here.
            IFileUploader s3FileUploader = FileTransferClientFactory.GetS3FileUploader();
            string remoteObjectKey = S3UploadUtils.CombineS3PathForUpload(caseNumber);
            s3FileUploader.UploadFile(filePath, statusNotification, regionSystemName, bucketName,
                licenseKeyHash, remoteObjectKey);
            return GetS3TargetPathForCallhomeReport(bucketName, regionSystemName, caseNumber, filePath);
        }

        /// <summary>
        /// Combines a URL built from region, bucket and case number with the bundle's local file
        /// name.
        /// </summary>
        private static S3BundleLocation GetS3TargetPathForCallhomeReport(string bucketName, string regionSystemName, uint caseNumber, string filePath)
        {
            string bundleFileName = System.IO.Path.GetFileName(filePath);
            string s3BundleLocationUrl = S3UploadUtils.CombineS3Url(regionSystemName, bucketName, caseNumber);
            return new S3BundleLocation(s3BundleLocationUrl, bundleFileName);
        }

        /// <summary>
        /// Makes one attempt and returns true on success. It returns false only when the exception
        /// message contains the 550 file-unavailable text, so the caller moves to the next suffix.
        /// Any other exception is logged and rethrown, which ends UploadBundle's loop.
        /// </summary>
        private static bool TryUploadBundle(string filePath, Action<ulong, ulong> statusNotification,
            IFileTransferClient fileTransferClient, string ftpHostName, string remoteDir, int fileNameSuffix)
        {
            try
            {
                fileTransferClient.UploadFile(filePath, ftpHostName, c_ftpUserName, c_ftpPassword,
                    statusNotification, remoteDir, GetFileNameSuffix(fileNameSuffix));
                return true;
            }
            catch (Exception ex)
            {
                string msg = $"Failed to upload log bundle to FTP server (Trial #{fileNameSuffix + 1}. Arguments: filePath = {filePath}, ftp user = {c_ftpUserName}, remoteDir = {remoteDir}. error: {ex.Message}";
                s_logger.Error(ex, msg);

                if (ex.Message.Contains(s_ftpFileExistsError))
                {
                    s_logger.Info($"The file probably already exists on the server.");
                    return false;
                }

                throw;
            }
        }

        /// <summary>
        /// Attempt 0 keeps the original name; later attempts use their number, e.g. 2 gives "2".
        /// </summary>
        static string GetFileNameSuffix(int fileNameSuffix)
        {
            return fileNameSuffix == 0 ? "" : $"{fileNameSuffix}";
        }

        /// <summary>
        /// Only US and ISRAEL have mirrors, and ISRAEL reads the EMEA mirror tweak; any other site
        /// throws before an upload starts.
        /// </summary>
        private static string GetHostName(LogBundleFtpSite logBundleFtpSite)
        {
            switch (logBundleFtpSite)
            {
                case LogBundleFtpSite.US:
                    return Tweaks.Get<ZTweaksRepository>().LogUpload_UsMirrorAddress.Value;
                case LogBundleFtpSite.ISRAEL:
                    return Tweaks.Get<ZTweaksRepository>().LogUpload_EmeaMirrorAddress.Value;
                default:
                    throw new Exception("unexpected site");
            }
        }

        private static IFileTransferClient GetFileTransferClient(
            LogBundleUploadProtocol logBundleUploadProtocol)
        {
            switch (logBundleUploadProtocol)
            {
                case LogBundleUploadProtocol.FTP:
                    return new FtpClient();
                case LogBundleUploadProtocol.HTTP:
                    return new HttpFileTransferClient();
                default:
                    throw new Exception("unexpected protocol");
            }
        }
    }
}

using System;
using System.IO;
using Amazon;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using Ixdavan.Infra;
using Ixdavan.Infra.Communication.FileTransferClients;
using Ixdavan.Infra.IO.FileSystem;
using Ixdavan.Platform.PublicCloud.DTO;

namespace Ixdavan.Zalrolin.Platform.PublicCloud.AwsProxy.Implementation
{
    /// <summary>
    /// Puts a bundle into an S3 bucket. The support buckets take uploads without sign-in; the
    /// installation's hashed licence key goes with the object as metadata.
    /// </summary>
    public class S3FileTransferClient : IFileUploader, IFileTransferClient
    {
        private const string c_licenseKeyHashMetadata = "license-key-hash";

        public void UploadFile(string filePath, Action<ulong, ulong> statusNotification, string region, string bucketName,
            string licenseKeyHash, string remoteObjectKey)
        {
            string key = remoteObjectKey.TrimEnd('/') + "/" + Path.GetFileName(filePath);
            Upload(new AnonymousAWSCredentials(), region, bucketName, key, filePath, statusNotification, licenseKeyHash);
        }

        /// <summary>
        /// The host is the bucket, user name and password are an access key pair and the remote folder
        /// is the key's prefix; the bucket is in the US upload region.
        /// </summary>
        public void UploadFile(string filePath, string hostName, string userName, string password,
            Action<ulong, ulong> statusNotification, string remoteDir, string fileNameSuffix)
        {
            string key = IxdavanPath.AddSuffixToFileName(Path.GetFileName(filePath), fileNameSuffix);
            if (!string.IsNullOrEmpty(remoteDir))
            {
                key = remoteDir.Trim('/') + "/" + key;
            }
            Upload(new BasicAWSCredentials(userName, password), Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadRegion_us.Value,
                hostName, key, filePath, statusNotification, null);
        }

        private static void Upload(AWSCredentials credentials, string region, string bucketName, string key, string filePath,
            Action<ulong, ulong> statusNotification, string licenseKeyHash)
        {
            var config = new AmazonS3Config { RegionEndpoint = RegionEndpoint.GetBySystemName(region) };
            string serviceUrl = Tweaks.Get<AwsPublicCloudTweaksRepository>().S3UploadServiceUrl.Value;
            if (!string.IsNullOrEmpty(serviceUrl))
            {
                config.ServiceURL = serviceUrl;
                config.AuthenticationRegion = region;
                config.ForcePathStyle = true;
            }
            using (var client = new AmazonS3Client(credentials, config))
            {
                var request = new PutObjectRequest { BucketName = bucketName, Key = key, FilePath = filePath };
                if (!string.IsNullOrEmpty(licenseKeyHash))
                {
                    request.Metadata[c_licenseKeyHashMetadata] = licenseKeyHash;
                }
                request.StreamTransferProgress += (sender, progress) =>
                    statusNotification?.Invoke((ulong)progress.TransferredBytes, (ulong)progress.TotalBytes);
                client.PutObject(request);
            }
        }
    }
}

/*
 * Maps a protocol name, matched case-insensitively against the FTP, HTTP and S3 upload method
 * names, to a new transfer client. The S3 client can also be created directly, for callers that
 * need its extra upload arguments.
 */
using System;
using Ixdavan.Infra.Communication.FileTransferClients;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Zalrolin.Platform.PublicCloud.AwsProxy.Implementation;

namespace Ixdavan.Infra.FileTransferClients
{
    public class FileTransferClientFactory
    {
        public static IFileTransferClient GetFileTransferClient(string protocolName)
        {
            if (EqualityUtil.EqualIgnoreCase(LogBundleUploadMethod.FTP.ToString(), protocolName))
            {
                return new FtpClient();
            }
            
            if (EqualityUtil.EqualIgnoreCase(LogBundleUploadMethod.HTTP.ToString(), protocolName))
            {
                return new HttpFileTransferClient();
            }

            if (EqualityUtil.EqualIgnoreCase(LogBundleUploadMethod.S3.ToString(), protocolName))
            {
                return GetS3FileUploader();
            }
            
            // Any name matching none of the three, such as "sftp", ends in a plain Exception.
            throw new Exception("Unsupported upload methos");
        }

        public static S3FileTransferClient GetS3FileUploader()
        {
            return new S3FileTransferClient();
        }
    }
}

using System;

namespace Ixdavan.Infra.Communication.FileTransferClients
{
    public interface IFileUploader
    {
        void UploadFile(string filePath, Action<ulong, ulong> statusNotification, string region, string bucketName,
            string licenseKeyHash, string remoteObjectKey);
    }
}

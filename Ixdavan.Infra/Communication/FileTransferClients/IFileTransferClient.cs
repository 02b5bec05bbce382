using System;

namespace Ixdavan.Infra.Communication.FileTransferClients
{
    public interface IFileTransferClient
    {
        /// <summary>
        /// Uploads the file into remoteDir on the host under its own name with the suffix added;
        /// statusNotification gets the bytes sent so far and the file's length.
        /// </summary>
        void UploadFile(string filePath, string hostName, string userName, string password,
            Action<ulong, ulong> statusNotification, string remoteDir, string fileNameSuffix);
    }
}

using System;
using System.Net;

namespace Ixdavan.Infra.Communication.FileTransferClients
{
    /// <summary>
    /// Stores the file on an FTP server in passive binary mode. A refused store is reported as "(550) File
    /// unavailable" whatever the runtime's own wording.
    /// </summary>
    public class FtpClient : IFileTransferClient
    {
        public void UploadFile(string filePath, string hostName, string userName, string password,
            Action<ulong, ulong> statusNotification, string remoteDir, string fileNameSuffix)
        {
            var request = (FtpWebRequest)WebRequest.Create(FileTransferUtils.GetTargetUri("ftp", hostName, remoteDir, filePath, fileNameSuffix));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(userName, password);
            request.UseBinary = true;
            request.UsePassive = true;
            try
            {
                FileTransferUtils.SendFile(request, filePath, statusNotification);
            }
            catch (WebException e) when ((e.Response as FtpWebResponse)?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
                throw new WebException("The remote server returned an error: (550) File unavailable.", e, e.Status, e.Response);
            }
        }
    }
}

using System;
using System.Net;
using System.Text;

namespace Ixdavan.Infra.Communication.FileTransferClients
{
    /// <summary>
    /// Puts the file to the server over HTTP(S) with basic authentication, streamed in chunks.
    /// </summary>
    public class HttpFileTransferClient : IFileTransferClient
    {
        public void UploadFile(string filePath, string hostName, string userName, string password,
            Action<ulong, ulong> statusNotification, string remoteDir, string fileNameSuffix)
        {
            var request = (HttpWebRequest)WebRequest.Create(FileTransferUtils.GetTargetUri("https", hostName, remoteDir, filePath, fileNameSuffix));
            request.Method = "PUT";
            request.ContentType = "application/octet-stream";
            request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
            request.AllowWriteStreamBuffering = false;
            request.Timeout = System.Threading.Timeout.Infinite;
            FileTransferUtils.SendFile(request, filePath, statusNotification);
        }
    }
}

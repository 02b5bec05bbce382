using System;
using System.IO;
using System.Net;
using Ixdavan.Infra.IO.FileSystem;

namespace Ixdavan.Infra.Communication.FileTransferClients
{
    internal static class FileTransferUtils
    {
        /// <summary>
        /// The host may be given bare ("mirror.example") or as an address with scheme and port.
        /// </summary>
        public static Uri GetTargetUri(string defaultScheme, string hostName, string remoteDir, string filePath, string fileNameSuffix)
        {
            string baseAddress = hostName.Contains("://") ? hostName : defaultScheme + "://" + hostName;
            string remoteName = IxdavanPath.AddSuffixToFileName(Path.GetFileName(filePath), fileNameSuffix);
            string path = string.IsNullOrEmpty(remoteDir) ? remoteName : remoteDir.Trim('/') + "/" + remoteName;
            return new Uri(new Uri(baseAddress.TrimEnd('/') + "/"), Uri.EscapeDataString(path).Replace("%2F", "/"));
        }

        public static void SendFile(WebRequest request, string filePath, Action<ulong, ulong> statusNotification)
        {
            using (var file = File.OpenRead(filePath))
            {
                request.ContentLength = file.Length;
                using (var requestStream = request.GetRequestStream())
                {
                    CopyWithProgress(file, requestStream, statusNotification);
                }
            }
            using (request.GetResponse())
            {
            }
        }

        private static void CopyWithProgress(Stream source, Stream target, Action<ulong, ulong> statusNotification)
        {
            var buffer = new byte[81920];
            ulong length = (ulong)source.Length;
            ulong sent = 0;
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                target.Write(buffer, 0, read);
                sent += (ulong)read;
                statusNotification?.Invoke(sent, length);
            }
        }
    }
}

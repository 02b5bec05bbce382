/*
 * Uploads each OVF disk file to its lease device URL with HttpWebRequest, writing the file to the
 * request stream in 1 MiB chunks. Setting the content length and turning off write buffering
 * streams the body instead of holding it all in memory. After each chunk the delegate gets that
 * chunk's size, which the base class adds up. WebException and ProtocolViolationException are
 * rethrown unchanged, so the base class can tolerate a protocol violation; other exceptions go to
 * Basics.Error.
 */
using System;
using System.IO;
using System.Net;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer.OvfDeployer
{
    internal class OvfDeployerViaWebProxy : OvfDeployer
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public OvfDeployerViaWebProxy(Basics basics, 
            Vim25Api.ManagedObjectReference hostMor,
            Vim25Api.ManagedObjectReference datastoreMor,
            Vim25Api.ManagedObjectReference computeResourceMor, 
            Vim25Api.ManagedObjectReference[] networkMors, 
            string ovfFile,
            Vim25Api.ManagedObjectReference folderMor,
            string newEntityName, int timeoutInMilliSeconds, 
            bool AddManagedBy, bool isThinProvisioning) : 
            base(basics, hostMor, datastoreMor, computeResourceMor, 
                networkMors, ovfFile, folderMor, 
                newEntityName, timeoutInMilliSeconds, AddManagedBy, isThinProvisioning)
        {
        }

        protected override void OvfUploadVmdkFile(bool isCreate, string urlStr, string localFilePath, UploadFileStatusDelegate uploadUpdateStatus)
        {
            try
            {
                s_logger.Info(@"Going to upload {0} to {1}", localFilePath, urlStr);
                using (FileStream file = new FileStream(localFilePath, FileMode.Open, FileAccess.Read))
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.CreateHttp(urlStr);
                    // An empty WebProxy has no address, so the request goes directly to the device
                    // URL rather than through a system-wide proxy.
                    request.Proxy = new WebProxy();
                    request.Method = isCreate ? "PUT" : "POST";
                    request.ContentType = @"application/x-vnd.vmware-streamVmdk";
                    // Applies to getting the request stream and the response; the streamed writes
                    // themselves are not limited by this value.
                    request.Timeout = m_timeoutInMilliSeconds;

                    /* Write content manually is better when the file is large. 
                     * If we set AllowWriteStreamBuffering to false, once GetRequestStream() is called 
                     * the content of request will be automatically written in the network. */
                    request.ContentLength = file.Length;
                    request.AllowWriteStreamBuffering = false; // For big file, we should set it to false to prevent high heap memory usage.
                    int bytesSent = 0;
                    using (Stream reqStream = request.GetRequestStream())
                    {
                        const int bufferSize = 1024 * 1024;
                        byte[] buffer = new byte[bufferSize];
                        int bytesRead;
                        // Read returns 0 only at end of file, which ends the loop; a short read
                        // sends only the bytes actually read.
                        while ((bytesRead = file.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            reqStream.Write(buffer, 0, bytesRead);

                            if (uploadUpdateStatus != null)
                            {
                                // Counts only what the delegate was told about, so the logged
                                // total stays 0 when no delegate is passed.
                                bytesSent += bytesRead;
                                uploadUpdateStatus(bytesRead);
                            }
                        }

                        file.Close();
                        reqStream.Close();
                    }

                    // The server's reply, and any HTTP error status it carries, is obtained only
                    // after the whole body has been written.
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        s_logger.Info(@"Completed uploading file {0}. wrote {1} [bytes] response status: {2}", localFilePath, bytesSent, response.StatusCode);
                        response.Close();
                    }
                }
            }
            catch (WebException ex)
            {
                s_logger.Warn(ex, "Error occurred");

                // An HTTP error response's body is logged to show the server's reason before the
                // exception is rethrown.
                if (ex.Response != null)
                {
                    var response = ex.Response;
                    using (Stream stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            StreamReader reader = new StreamReader(stream);
                            if (reader != null)
                            {
                                string res = reader.ReadToEnd();
                                s_logger.Warn($@"{res}");
                            }
                        }
                    }
                }

                throw;
            }
            catch (ProtocolViolationException)
            {
                throw;
            }
            catch (Exception e)
            {
                Basics.Error("error while inserting {0} into vm. Exception {1}", localFilePath, e);
            }
        }
    }
}

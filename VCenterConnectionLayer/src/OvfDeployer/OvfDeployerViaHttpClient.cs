/*
 * Uploads each OVF disk file to its lease device URL with one shared HttpClient, streaming the
 * file as request content. The client's timeout is the deployer's timeout and limits each whole
 * request. Progress flows from the streamed content into the delegate, which the base class uses
 * for lease progress and byte counts. Failures to open the file or send the request, and
 * non-success responses, all surface as VMBasicsException.
 */
using System.IO;
using System.Net.Http.Headers;
using System.Net.Http;
using System;
using System.Net;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer.OvfDeployer
{
    internal class OvfDeployerViaHttpClient : OvfDeployer
    {

        private readonly System.Net.Http.HttpClient m_httpClient;

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public OvfDeployerViaHttpClient
            (Basics basics,
            Vim25Api.ManagedObjectReference hostMor,
            Vim25Api.ManagedObjectReference datastoreMor,
            Vim25Api.ManagedObjectReference computeResourceMor,
            Vim25Api.ManagedObjectReference[] networkMors, string ovfFile,
            Vim25Api.ManagedObjectReference folderMor,
            string newEntityName, int timeoutInMilliSeconds,
            bool AddManagedBy, bool isThinProvisioning) :
            base(basics, hostMor, datastoreMor, computeResourceMor,
                networkMors, ovfFile, folderMor,
                newEntityName, timeoutInMilliSeconds, AddManagedBy, isThinProvisioning)
        {
            // The handler comes from the service connection, so uploads use the same HTTP settings
            // it provides.
            var httpHandler = SvcConnectionV25.GetHttpHandler();

            // override the timeout value to specified timeout
            m_httpClient = new HttpClient(httpHandler) { Timeout = TimeSpan.FromMilliseconds(timeoutInMilliSeconds) };
        }

        protected override void OvfUploadVmdkFile(bool isCreate, string urlStr, string localFilePath, UploadFileStatusDelegate uploadUpdateStatus)
        {
            s_logger.Info($@"Going to upload {localFilePath} to {urlStr}");
            FileStream localVmdkStreamer;
            long localFileSize;
            try
            {
                // Opened outside the using block so that an open failure can be wrapped with the
                // file path before anything needs disposing.
                localVmdkStreamer = new FileStream(localFilePath, FileMode.Open, FileAccess.Read);
                localFileSize = localVmdkStreamer.Length;
            }
            catch (Exception ex)
            {
                string errorMsg = "error while accessing '" + localFilePath + "'";
                s_logger.Error(ex, errorMsg);
                throw new VMBasicsException(errorMsg, ex);
            }

            using (localVmdkStreamer)
            {
                var httpMethod = isCreate ? HttpMethod.Put : HttpMethod.Post;
                var requestMessage = new HttpRequestMessage(httpMethod, urlStr);
                // Asks the server to accept the headers before the body is sent, so a rejection
                // does not cost a full disk upload.
                requestMessage.Headers.ExpectContinue = true;
                requestMessage.Headers.Add(
                    "user-agent",
                    "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/51.0.2704.103 Safari/537.36");
                // The content reads the file in 32768-byte chunks and reports each chunk's size to
                // the delegate as it is sent.
                requestMessage.Content = new ProgressStreamContent(localVmdkStreamer, 32768)
                {
                    Progress = uploadUpdateStatus.Invoke
                };

                requestMessage.Content.Headers.ContentType = new MediaTypeHeaderValue(@"application/x-vnd.vmware-streamVmdk");

                HttpResponseMessage response;
                try
                {
                    // Blocks until the whole response is read. Any exception, including a timeout,
                    // is wrapped in VMBasicsException, so the base class's
                    // ProtocolViolationException catch does not see this implementation's send
                    // errors.
                    response = m_httpClient.SendAsync(requestMessage, HttpCompletionOption.ResponseContentRead).GetAwaiter().GetResult();
                }
                catch(Exception ex)
                {
                    string errorMsg = "error while inserting '" + localFilePath + "' into vm";
                    s_logger.Error(ex, errorMsg);
                    throw new VMBasicsException(errorMsg, ex);
                }

                s_logger.Info($@"Completed uploading file {localFilePath}. wrote {localFileSize} [bytes] response status: {response.StatusCode}");

                switch (response.StatusCode)
                {
                    // Only a 403 response has its body logged; other failures are reported just by
                    // their status code.
                    case HttpStatusCode.Forbidden:
                        string res = response.Content.ReadAsStringAsync().Result;
                        s_logger.Info($@"{res}");
                        break;
                }

                // Status values are copied before the response is disposed so that the error
                // message can still use them.
                bool succeeded = response.IsSuccessStatusCode;
                HttpStatusCode statusCode = response.StatusCode;
                response.Dispose();
                if (!succeeded)
                {
                    string errorMsg = "error while inserting '" + localFilePath + "' into vm, response status: " + statusCode;
                    s_logger.Error(errorMsg);
                    throw new VMBasicsException(errorMsg, null);
                }
            }
        }
    }
}

using System;
using System.IO;
using System.Net;
using System.Text;

namespace Ixdavan.Zalrolin.Platform.VCD.VCloudRestClient
{
    /// <summary>
    /// Sends one request to vCloud Director's REST API and returns the reply's body. A reply with an
    /// error status throws the WebException of the request.
    /// </summary>
    public class VCDRestClient
    {
        public string Accept { get; set; } = "application/*+xml";
        public bool AcceptAnyCertificate { get; set; }

        public string Send(string method, Uri uri, WebHeaderCollection headers, string contentType, string body, out WebHeaderCollection responseHeaders)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Accept = Accept;
            request.Headers.Add(headers);
            if (AcceptAnyCertificate)
            {
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            }
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = contentType;
                request.ContentLength = bytes.Length;
                using (var requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                responseHeaders = response.Headers;
                return reader.ReadToEnd();
            }
        }
    }
}

// Stands in for the logs-uploader API on loopback: POST {BaseUrl}/api/v1.0/urls with a bearer token and the
// upload metadata as JSON; asks the token service whether the token is active and answers with the upload URL
// built from the request, under StorageUrl.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Stubs.LogsUploaderApi
{
    public sealed class LogsUploaderApi : IDisposable
    {
        private const string c_introspectPath = "/realms/uploader/protocol/openid-connect/token/introspect";
        private static readonly HttpClient s_httpClient = new HttpClient();
        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_tokenServiceUrl;

        /// <param name="tokenServiceUrl">The token service's base address, which tells whether a bearer token is active.</param>
        /// <param name="port">The port to listen on; 0 takes a free one.</param>
        public LogsUploaderApi(string tokenServiceUrl, int port = 0)
        {
            m_tokenServiceUrl = tokenServiceUrl.TrimEnd('/');
            if (port == 0)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
            }
            m_listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            m_listener.Start();
            BaseUrl = $"http://127.0.0.1:{port}/logs";
            StorageUrl = $"http://127.0.0.1:{port}/storage";
            Task.Run(ServeAsync);
        }

        public string BaseUrl { get; }
        public string StorageUrl { get; }
        public ConcurrentQueue<JObject> Accepted { get; } = new ConcurrentQueue<JObject>();

        public void Dispose()
        {
            m_listener.Close();
        }

        private async Task ServeAsync()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    body = reader.ReadToEnd();
                }
                context.Response.StatusCode = Answer(context.Request, body, out var answer);
                Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} {body} -> {context.Response.StatusCode} {answer.ToString(Newtonsoft.Json.Formatting.None)}");
                var bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private int Answer(HttpListenerRequest request, string body, out JObject answer)
        {
            answer = new JObject();
            if (request.HttpMethod != "POST" || request.Url.AbsolutePath != "/logs/api/v1.0/urls")
            {
                return 404;
            }
            var authorization = request.Headers["Authorization"] ?? string.Empty;
            if (!authorization.StartsWith("Bearer ") || !IsTokenActive(authorization.Substring("Bearer ".Length)))
            {
                return 401;
            }
            var metadata = JObject.Parse(body);
            var product = (string)metadata["product"];
            var objectPath = (string)metadata["object_path"];
            var timestampPath = (string)metadata["timestamp"]?["timestamp_path"];
            if (string.IsNullOrEmpty((string)metadata["case_number"]) || string.IsNullOrEmpty(objectPath) || string.IsNullOrEmpty(timestampPath)
                || string.IsNullOrEmpty(product) || product == "None")
            {
                answer["error"] = "Missing upload metadata";
                return 400;
            }
            Accepted.Enqueue(metadata);
            answer["upload_url"] = $"{StorageUrl}/{product.ToLowerInvariant()}/{objectPath.Trim('/')}/{timestampPath}";
            return 200;
        }

        private bool IsTokenActive(string token)
        {
            var form = new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("token", token) });
            using (var response = s_httpClient.PostAsync(m_tokenServiceUrl + c_introspectPath, form).Result)
            {
                return response.IsSuccessStatusCode && (bool?)JObject.Parse(response.Content.ReadAsStringAsync().Result)["active"] == true;
            }
        }
    }
}

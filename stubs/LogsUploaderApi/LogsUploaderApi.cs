// Stands in for the logs-uploader API on loopback: POST {BaseUrl}/api/v1.0/urls with a bearer token and the
// upload metadata as JSON; answers with the upload URL built from the request, under StorageUrl.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Stubs.LogsUploaderApi
{
    public sealed class LogsUploaderApi : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly Func<string, bool> m_isTokenValid;

        /// <param name="isTokenValid">Whether the token service issued the bearer token and it is still valid.</param>
        public LogsUploaderApi(Func<string, bool> isTokenValid)
        {
            m_isTokenValid = isTokenValid;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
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
            if (!authorization.StartsWith("Bearer ") || !m_isTokenValid(authorization.Substring("Bearer ".Length)))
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
    }
}

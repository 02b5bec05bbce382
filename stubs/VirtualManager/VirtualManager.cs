// Stands in for the Virtual Manager's internal services on loopback (port 9080 unless told otherwise): each call
// is POST /{service}/{method} with the shared secret in the Authorization header and the arguments as a JSON
// object by parameter name; the answer is the result as JSON (a package as its bytes) or the thrown exception's
// type and message. Services: LogCollector, LicenseController, InternalServicesSiteService. At start it makes a
// new shared secret and keeps it, protected, in the file the clients read it from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Ixdavan.Infra;
using Ixdavan.Infra.Communication;
using Ixdavan.Infra.Communication.Security.SharedSecret;
using Ixdavan.WebApi.Rpc.ClientBuilder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.VirtualManager
{
    public sealed class VirtualManager : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<string, object> m_services;
        private readonly string m_authorization;
        private readonly string m_callsLog;

        public VirtualManager(int port, string dataFile, string workDirectory)
        {
            var data = VirtualManagerData.Parse(File.ReadAllText(dataFile));
            Directory.CreateDirectory(workDirectory);
            m_callsLog = Path.Combine(workDirectory, "calls.log");
            LogCollector = new LogCollectorService(data, workDirectory, m_callsLog);
            m_services = new Dictionary<string, object>
            {
                { "LogCollector", LogCollector },
                { "LicenseController", new LicenseControllerService(data) },
                { "InternalServicesSiteService", new InternalServicesSiteService(data) }
            };
            m_authorization = InternalServicesClientFactory.c_authorizationScheme + " " + Convert.ToBase64String(WriteSecret());
            m_listener.Prefixes.Add($"http://localhost:{port}/");
            m_listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            m_listener.Start();
            Task.Run(() => Serve());
        }

        public LogCollectorService LogCollector { get; }
        public List<string> Calls { get; } = new List<string>();

        public void Dispose()
        {
            m_listener.Close();
        }

        private static byte[] WriteSecret()
        {
            var secret = new byte[32];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(secret);
            }
            string secretFile = Tweaks.Get<ZTweaksRepository>().InternalServicesSecretFile;
            Directory.CreateDirectory(Path.GetDirectoryName(secretFile));
            File.WriteAllBytes(secretFile, new ProtectedDataUtil().Protect(secret));
            return secret;
        }

        private void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            using (var response = context.Response)
            {
                string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
                string call = string.Join("/", path);
                Record(call);
                if (context.Request.Headers["Authorization"] != m_authorization)
                {
                    Reply(response, HttpStatusCode.Unauthorized, new RpcFault { Message = "Unauthorized" });
                    return;
                }

                object service;
                MethodInfo method = null;
                if (path.Length == 2 && m_services.TryGetValue(path[0], out service))
                {
                    method = service.GetType().GetInterfaces().SelectMany(i => i.GetMethods()).FirstOrDefault(m => m.Name == path[1]);
                }
                else
                {
                    service = null;
                }
                if (method == null)
                {
                    Reply(response, HttpStatusCode.NotFound, new RpcFault { Message = "No endpoint " + call });
                    return;
                }

                object result;
                try
                {
                    JObject body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        body = JObject.Parse(reader.ReadToEnd());
                    }
                    object[] arguments = method.GetParameters().Select(p => body[p.Name]?.ToObject(p.ParameterType, RpcJson.Serializer)).ToArray();
                    result = method.Invoke(service, arguments);
                }
                catch (Exception e)
                {
                    Exception thrown = (e as TargetInvocationException)?.InnerException ?? e;
                    Record(call + " threw " + thrown.GetType().Name + ": " + thrown.Message);
                    Reply(response, HttpStatusCode.InternalServerError, new RpcFault { ExceptionType = thrown.GetType().FullName, Message = thrown.Message });
                    return;
                }

                var stream = result as Stream;
                if (stream != null)
                {
                    response.ContentType = "application/octet-stream";
                    using (stream)
                    {
                        response.ContentLength64 = stream.Length;
                        stream.CopyTo(response.OutputStream);
                    }
                    return;
                }
                byte[] json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result, RpcJson.Settings));
                response.ContentType = "application/json";
                response.OutputStream.Write(json, 0, json.Length);
            }
        }

        private void Record(string call)
        {
            lock (Calls)
            {
                Calls.Add(call);
                File.AppendAllText(m_callsLog, $"{DateTime.UtcNow:u} {call}{Environment.NewLine}");
            }
        }

        private static void Reply(HttpListenerResponse response, HttpStatusCode status, RpcFault fault)
        {
            response.StatusCode = (int)status;
            byte[] json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(fault));
            response.ContentType = "application/json";
            response.OutputStream.Write(json, 0, json.Length);
        }
    }
}

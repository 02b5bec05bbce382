// Stands in for vCloud Director's REST API as AMQPConfigure's client calls it, on loopback over HTTP:
// GET /api/versions; POST /api/sessions, Basic "user@System:password" checked against the one account
// it is started with, answering an x-vcloud-authorization token; GET and PUT
// /api/admin/extension/settings/amqp with that token, keeping the AmqpSettings document last written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace VCloudDirectorStandIn
{
    public class VCloudDirectorServer : IDisposable
    {
        private const string c_amqpSettingsContentType = "application/vnd.vmware.admin.amqpSettings+xml";
        private static readonly XNamespace s_vcloud = "http://www.vmware.com/vcloud/v1.5";
        private static readonly XNamespace s_versions = "http://www.vmware.com/vcloud/versions";
        private static readonly string[] s_supportedVersions = { "5.1", "27.0", "31.0" };

        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_account;
        private readonly string m_password;
        private readonly HashSet<string> m_sessions = new HashSet<string>();
        private XElement m_amqpSettings = new XElement(s_vcloud + "AmqpSettings", new XElement(s_vcloud + "AmqpHost"));

        public string Address { get; }

        public VCloudDirectorServer(string user, string password, int port = 0)
        {
            m_account = user + "@System";
            m_password = password;
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Address = $"http://127.0.0.1:{port}/";
            m_listener.Prefixes.Add(Address);
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_listener.Close();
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
                try
                {
                    lock (m_sessions)
                    {
                        var (status, reply) = Answer(context.Request, context.Response);
                        Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} -> {status}");
                        context.Response.StatusCode = status;
                        var bytes = Encoding.UTF8.GetBytes(reply.ToString());
                        context.Response.ContentType = "application/*+xml";
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} failed: {e.Message}");
                }
            }
        }

        private (int, XElement) Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            var path = request.Url.AbsolutePath.TrimEnd('/');
            if (request.HttpMethod == "GET" && path == "/api/versions")
            {
                return (200, new XElement(s_versions + "SupportedVersions", s_supportedVersions.Select(version =>
                    new XElement(s_versions + "VersionInfo", new XAttribute("deprecated", "false"),
                                 new XElement(s_versions + "Version", version),
                                 new XElement(s_versions + "LoginUrl", Address + "api/sessions")))));
            }
            var version = (request.Headers["Accept"] ?? "").Split(';').Select(part => part.Trim())
                                                              .FirstOrDefault(part => part.StartsWith("version="))?.Substring(8);
            if (!s_supportedVersions.Contains(version))
            {
                return Error(406, "The request has invalid accept header: an API version this server supports is required.");
            }
            if (request.HttpMethod == "POST" && path == "/api/sessions")
            {
                return Login(request.Headers["Authorization"], response);
            }
            if (path != "/api/admin/extension/settings/amqp")
            {
                return Error(404, "Resource not found.");
            }
            if (!m_sessions.Contains(request.Headers["x-vcloud-authorization"] ?? ""))
            {
                return Error(401, "This operation is denied.");
            }
            if (request.HttpMethod == "PUT")
            {
                if (request.ContentType != c_amqpSettingsContentType)
                {
                    return Error(415, "Unsupported content type.");
                }
                var written = XElement.Parse(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
                if (written.Name != s_vcloud + "AmqpSettings")
                {
                    return Error(400, "Bad request: an AmqpSettings document is required.");
                }
                m_amqpSettings = written;
                Console.WriteLine(m_amqpSettings);
            }
            return request.HttpMethod == "GET" || request.HttpMethod == "PUT" ? (200, m_amqpSettings) : Error(405, "Method not allowed.");
        }

        private (int, XElement) Login(string authorization, HttpListenerResponse response)
        {
            var credentials = authorization != null && authorization.StartsWith("Basic ")
                ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6)))
                : "";
            var separator = credentials.IndexOf(':');
            if (separator < 0 || !string.Equals(credentials.Substring(0, separator), m_account, StringComparison.OrdinalIgnoreCase) ||
                credentials.Substring(separator + 1) != m_password)
            {
                return Error(401, "Invalid credentials.");
            }
            var token = Guid.NewGuid().ToString("N");
            m_sessions.Add(token);
            response.Headers["x-vcloud-authorization"] = token;
            return (200, new XElement(s_vcloud + "Session", new XAttribute("user", m_account.Split('@')[0]), new XAttribute("org", "System")));
        }

        private static (int, XElement) Error(int status, string message)
        {
            return (status, new XElement(s_vcloud + "Error", new XAttribute("majorErrorCode", status), new XAttribute("message", message)));
        }
    }
}

// Stands in for vCenter: an HTTP server on loopback answering the vSphere API at /sdk, the
// storage policy API at /pbm, disk uploads of import leases at /nfc and datastore files at
// /folder, from the inventory of its data file.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace VCenterStandIn
{
    public class VCenterServer : IDisposable
    {
        private const string c_cookieName = "vmware_soap_session";

        private readonly HttpListener m_listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Session> m_sessions = new ConcurrentDictionary<string, Session>();
        private readonly Inventory m_inventory;
        private readonly DatastoreFiles m_files;
        private readonly VimOperations m_vim;
        private readonly PbmOperations m_pbm;
        private Thread m_thread;

        /// <summary>
        /// datastoreRoot holds a folder for each datastore; by default a new folder under the
        /// temporary directory.
        /// </summary>
        public VCenterServer(string dataFile, int port = 0, string datastoreRoot = null)
        {
            var data = XElement.Load(dataFile);
            Port = port == 0 ? FreePort() : port;
            HostName = "127.0.0.1:" + Port;
            m_inventory = new Inventory(data);
            m_files = new DatastoreFiles(m_inventory, datastoreRoot ?? Path.Combine(Path.GetTempPath(), "vcenter-standin-" + Guid.NewGuid().ToString("N")));
            m_vim = new VimOperations(m_inventory, m_files, new PropertyCollector(m_inventory, (int?)data.Attribute("pageSize") ?? 100), "http://" + HostName);
            m_pbm = new PbmOperations(data);
            m_listener.Prefixes.Add("http://" + HostName + "/");
        }

        public int Port { get; }

        /// <summary>
        /// The host name to give the client: the loopback address and port.
        /// </summary>
        public string HostName { get; }

        public string DatastoreRoot => m_files.Root;

        public void Start()
        {
            m_listener.Start();
            m_thread = new Thread(Listen) { IsBackground = true, Name = "vCenter stand-in" };
            m_thread.Start();
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void Listen()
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
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        Handle(context);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("vCenter stand-in: " + context.Request.Url + ": " + e.Message);
                    }
                });
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (path == "/sdk")
                {
                    HandleSoap(context, false);
                }
                else if (path == "/pbm")
                {
                    HandleSoap(context, true);
                }
                else if (path.StartsWith("/nfc/"))
                {
                    m_vim.Upload(path, context.Request.InputStream);
                    context.Response.StatusCode = 200;
                }
                else if (path.StartsWith("/folder/"))
                {
                    HandleFolder(context);
                }
                else if (path == "/guestFile")
                {
                    m_vim.TransferGuestFile(context.Request, context.Response);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
            }
            catch (VimFault fault)
            {
                context.Response.StatusCode = 404;
                Write(context.Response, "text/plain", fault.Message);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                Write(context.Response, "text/plain", e.Message);
            }
            finally
            {
                context.Response.Close();
            }
        }

        private void HandleSoap(HttpListenerContext context, bool pbm)
        {
            XNamespace ns = pbm ? Xml.Pbm : Xml.Vim;
            XElement body;
            try
            {
                XDocument request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request = XDocument.Parse(reader.ReadToEnd());
                }
                var operation = request.Root.Element(Xml.Soap + "Body").Elements().First();
                var session = pbm ? PbmSession(request) : VimSession(context, operation.Name.LocalName);
                if (pbm)
                {
                    context.Response.AppendHeader("Set-Cookie", c_cookieName + "=\"" + session.Key + "\"; Path=/; HttpOnly");
                }
                object returnval;
                lock (m_inventory.Lock)
                {
                    returnval = pbm ? m_pbm.Invoke(operation) : Invoke(operation, session, context);
                }
                body = new XElement(ns + (operation.Name.LocalName + "Response"), returnval);
            }
            catch (Exception e)
            {
                var fault = e as VimFault ?? VimFault.SystemError(e);
                context.Response.StatusCode = 500;
                body = new XElement(Xml.Soap + "Fault",
                    new XElement("faultcode", "ServerFaultCode"),
                    new XElement("faultstring", fault.Message),
                    new XElement("detail", Xml.Typed(ns + (fault.FaultType + "Fault"), fault.FaultType, fault.Members)));
            }

            var envelope = new XElement(Xml.Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soapenv", Xml.Soap),
                new XAttribute(XNamespace.Xmlns + "xsd", Xml.Xsd),
                new XAttribute(XNamespace.Xmlns + "xsi", Xml.Xsi),
                new XElement(Xml.Soap + "Body", body));
            Write(context.Response, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }

        private Session VimSession(HttpListenerContext context, string operation)
        {
            Session session = null;
            var cookie = context.Request.Cookies[c_cookieName];
            if (cookie != null)
            {
                m_sessions.TryGetValue(cookie.Value.Trim('"'), out session);
            }
            if (session == null && operation != "RetrieveServiceContent" && operation != "Login")
            {
                throw new VimFault("NotAuthenticated", "The session is not authenticated.",
                    new XElement(Xml.Vim + "privilegeId", "System.View"));
            }
            return session;
        }

        private Session PbmSession(XDocument request)
        {
            var cookie = request.Root.Element(Xml.Soap + "Header")?.Elements().FirstOrDefault(e => e.Name.LocalName == "vcSessionCookie")?.Value?.Trim('"');
            Session session;
            if (cookie == null || !m_sessions.TryGetValue(cookie, out session))
            {
                throw new VimFault("NotAuthenticated", "The session is not authenticated.", new XElement(Xml.Pbm + "privilegeId", "StorageProfile.View"));
            }
            return session;
        }

        private object Invoke(XElement operation, Session session, HttpListenerContext context)
        {
            switch (operation.Name.LocalName)
            {
                case "Login":
                    if (operation.Text("userName") != (string)m_inventory.About.Attribute("user") || operation.Text("password") != (string)m_inventory.About.Attribute("password"))
                    {
                        throw new VimFault("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
                    }
                    session = new Session(Guid.NewGuid().ToString(), operation.Text("userName"));
                    m_sessions[session.Key] = session;
                    context.Response.AppendHeader("Set-Cookie", c_cookieName + "=\"" + session.Key + "\"; Path=/; HttpOnly");
                    return session.ToUserSession(Xml.Vim + "returnval");
                case "Logout":
                    m_sessions.TryRemove(session.Key, out session);
                    return null;
                case "SessionIsActive":
                    Session asked;
                    return new XElement(Xml.Vim + "returnval", m_sessions.TryGetValue(operation.Text("sessionID") ?? string.Empty, out asked) && asked.UserName == operation.Text("userName") ? "true" : "false");
                default:
                    return m_vim.Invoke(operation, session);
            }
        }

        private void HandleFolder(HttpListenerContext context)
        {
            var request = context.Request;
            string datastoreName = request.QueryString["dsName"];
            string relativePath = Uri.UnescapeDataString(request.Url.AbsolutePath.Substring("/folder/".Length));
            string filePath;
            lock (m_inventory.Lock)
            {
                filePath = m_files.LocalPath("[" + datastoreName + "] " + relativePath);
            }
            if (request.HttpMethod == "PUT")
            {
                using (var file = File.Create(filePath))
                {
                    request.InputStream.CopyTo(file);
                }
                context.Response.StatusCode = 201;
            }
            else if (File.Exists(filePath))
            {
                using (var file = File.OpenRead(filePath))
                {
                    context.Response.ContentLength64 = file.Length;
                    file.CopyTo(context.Response.OutputStream);
                }
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        private static void Write(HttpListenerResponse response, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}

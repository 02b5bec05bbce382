using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace PbmApi.Tests
{
    /// <summary>
    /// Loopback stand-in for the vCenter SOAP endpoints (/sdk and /pbm): it parses each request and
    /// answers from a small inventory, a user table and the sessions it has issued.
    /// </summary>
    internal sealed class VCenterLoopback : IDisposable
    {
        private const string c_soapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string c_cookieName = "vmware_soap_session";

        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<string, Dictionary<string, object>> m_objects = new Dictionary<string, Dictionary<string, object>>();
        private readonly Dictionary<string, string> m_users = new Dictionary<string, string> { { "admin", "secret" } };
        private readonly Dictionary<string, string> m_profiles = new Dictionary<string, string> { { "gold-1", "STORAGE" }, { "silver-2", "STORAGE" }, { "net-3", "NETWORK" } };
        private readonly Dictionary<string, object> m_settings = new Dictionary<string, object> { { "config.vpxd.hostname", "vc.local" }, { "config.vpxd.port", 443 }, { "event.maxAge", 30 } };
        private readonly HashSet<string> m_sessions = new HashSet<string>();

        public VCenterLoopback()
        {
            Add("group-d1", "Folder", "Datacenters", "childEntity", new[] { "Datacenter:datacenter-1" });
            Add("datacenter-1", "Datacenter", "dc1", "vmFolder", "Folder:group-v1");
            Add("group-v1", "Folder", "vm", "childEntity", new[] { "VirtualMachine:vm-1", "VirtualMachine:vm-2" });
            Add("vm-1", "VirtualMachine", "web", null, null);
            Add("vm-2", "VirtualMachine", "db", null, null);
            Add("datastore-1", "Datastore", "ds1", null, null);

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            m_listener.Prefixes.Add(Url);
            m_listener.Start();
            Task.Run(() => Serve());
        }

        public string Url { get; }

        public void Dispose()
        {
            m_listener.Close();
        }

        private void Add(string id, string type, string name, string refProperty, object refValue)
        {
            Dictionary<string, object> properties = new Dictionary<string, object> { { "@type", type }, { "name", name } };
            if (refProperty != null)
            {
                properties[refProperty] = refValue;
            }
            m_objects[id] = properties;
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
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", c_soapNs);
            XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            XmlNode header = request.SelectSingleNode("/soap:Envelope/soap:Header/*[local-name()='vcSessionCookie']", ns);
            string session = header != null ? header.InnerText.Trim('"') : CookieSession(context.Request.Headers["Cookie"]);

            int status = 200;
            string body;
            switch (call.LocalName)
            {
                case "RetrieveServiceContent":
                    body = Reply("urn:vim25", call.LocalName, "<rootFolder type=\"Folder\">group-d1</rootFolder><propertyCollector type=\"PropertyCollector\">propertyCollector</propertyCollector>" +
                        "<about><name>VMware vCenter Server</name><apiVersion>7.0.3.0</apiVersion><apiType>VirtualCenter</apiType></about><sessionManager type=\"SessionManager\">SessionManager</sessionManager>");
                    break;
                case "Login":
                    string user = Child(call, "userName");
                    string password;
                    if (!m_users.TryGetValue(user, out password) || password != Child(call, "password"))
                    {
                        status = 500;
                        body = Fault("Cannot complete login due to an incorrect user name or password.", "InvalidLogin");
                        break;
                    }
                    string id = Guid.NewGuid().ToString("N");
                    m_sessions.Add(id);
                    context.Response.Headers.Add("Set-Cookie", c_cookieName + "=\"" + id + "\"; Path=/; HttpOnly");
                    body = Reply("urn:vim25", call.LocalName, "<key>" + id + "</key><userName>" + SecurityElement.Escape(user) + "</userName><fullName>" + SecurityElement.Escape(user) + "</fullName>");
                    break;
                case "RetrieveProperties":
                case "QueryOptions":
                case "RefreshDatastore":
                case "PbmRetrieveServiceContent":
                case "PbmQueryProfile":
                    if (session == null || !m_sessions.Contains(session))
                    {
                        status = 500;
                        body = Fault("The session is not authenticated.", "NotAuthenticated");
                    }
                    else if (call.LocalName == "RetrieveProperties")
                    {
                        body = Reply("urn:vim25", call.LocalName, RetrieveProperties(call), false);
                    }
                    else if (call.LocalName == "RefreshDatastore")
                    {
                        Dictionary<string, object> datastore;
                        if (!m_objects.TryGetValue(Child(call, "_this"), out datastore) || (string)datastore["@type"] != "Datastore")
                        {
                            status = 500;
                            body = Fault("The object has already been deleted or has not been completely created", "ManagedObjectNotFound");
                        }
                        else
                        {
                            body = Envelope("<RefreshDatastoreResponse xmlns=\"urn:vim25\"></RefreshDatastoreResponse>");
                        }
                    }
                    else if (call.LocalName == "QueryOptions")
                    {
                        string prefix = Child(call, "name") ?? string.Empty;
                        body = Reply("urn:vim25", call.LocalName, string.Concat(m_settings.Where(o => prefix.EndsWith(".") ? o.Key.StartsWith(prefix) : o.Key == prefix)
                            .Select(o => "<returnval><key>" + o.Key + "</key><value xsi:type=\"xsd:" + (o.Value is int ? "int" : "string") + "\">" + o.Value + "</value></returnval>")), false);
                    }
                    else if (call.LocalName == "PbmRetrieveServiceContent")
                    {
                        body = Reply("urn:pbm", call.LocalName, "<aboutInfo><name>PBM</name><version>7.0</version><instanceUuid>pbm-1</instanceUuid></aboutInfo>" +
                            "<sessionManager type=\"PbmSessionManager\">SessionManager</sessionManager><profileManager type=\"PbmProfileProfileManager\">ProfileManager</profileManager>");
                    }
                    else
                    {
                        string resourceType = call["resourceType"]["resourceType"].InnerText;
                        body = Reply("urn:pbm", call.LocalName, string.Concat(m_profiles.Where(p => p.Value == resourceType).Select(p => "<returnval><uniqueId>" + p.Key + "</uniqueId></returnval>")), false);
                    }
                    break;
                default:
                    status = 500;
                    body = Fault("Method " + call.LocalName + " is not known.", "MethodNotFound");
                    break;
            }

            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string CookieSession(string cookieHeader)
        {
            if (cookieHeader == null)
            {
                return null;
            }
            string pair = cookieHeader.Split(';').Select(c => c.Trim()).FirstOrDefault(c => c.StartsWith(c_cookieName + "="));
            return pair?.Substring(c_cookieName.Length + 1).Trim('"');
        }

        private static string Child(XmlElement element, string name)
        {
            return element.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name).Select(e => e.InnerText).FirstOrDefault();
        }

        private static IEnumerable<XmlElement> Children(XmlElement element, string name)
        {
            return element.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name);
        }

        private string RetrieveProperties(XmlElement call)
        {
            StringBuilder result = new StringBuilder();
            foreach (XmlElement filter in Children(call, "specSet"))
            {
                Dictionary<string, XmlElement> named = filter.GetElementsByTagName("*").OfType<XmlElement>()
                    .Where(e => e.LocalName == "selectSet" && Child(e, "path") != null)
                    .ToDictionary(e => Child(e, "name") ?? Guid.NewGuid().ToString());
                List<string> found = new List<string>();
                foreach (XmlElement objectSpec in Children(filter, "objectSet"))
                {
                    Visit(Child(objectSpec, "obj"), Children(objectSpec, "selectSet"), Child(objectSpec, "skip") == "true", named, found, new HashSet<string>());
                }
                foreach (XmlElement propertySpec in Children(filter, "propSet"))
                {
                    string type = Child(propertySpec, "type");
                    foreach (string id in found.Where(o => (string)m_objects[o]["@type"] == type))
                    {
                        result.Append("<returnval><obj type=\"" + type + "\">" + id + "</obj>");
                        foreach (string path in Children(propertySpec, "pathSet").Select(p => p.InnerText).Where(p => m_objects[id].ContainsKey(p)))
                        {
                            result.Append("<propSet><name>" + path + "</name>" + Value(m_objects[id][path]) + "</propSet>");
                        }
                        result.Append("</returnval>");
                    }
                }
            }
            return result.ToString();
        }

        private void Visit(string id, IEnumerable<XmlElement> selectSet, bool skip, Dictionary<string, XmlElement> named, List<string> found, HashSet<string> seen)
        {
            if (!skip && !found.Contains(id))
            {
                found.Add(id);
            }
            foreach (XmlElement selection in selectSet)
            {
                XmlElement traversal = Child(selection, "path") != null ? selection : named[Child(selection, "name")];
                if (Child(traversal, "type") != (string)m_objects[id]["@type"] || !seen.Add(id + "/" + Child(traversal, "name")))
                {
                    continue;
                }
                object next;
                if (!m_objects[id].TryGetValue(Child(traversal, "path"), out next))
                {
                    continue;
                }
                foreach (string reference in next is string[] ? (string[])next : new[] { (string)next })
                {
                    Visit(reference.Split(':')[1], Children(traversal, "selectSet"), Child(traversal, "skip") == "true", named, found, seen);
                }
            }
        }

        private static string Value(object value)
        {
            string[] references = value as string[];
            if (references != null)
            {
                return "<val xsi:type=\"ArrayOfManagedObjectReference\">" + string.Concat(references.Select(r => "<ManagedObjectReference type=\"" + r.Split(':')[0] + "\">" + r.Split(':')[1] + "</ManagedObjectReference>")) + "</val>";
            }
            string text = (string)value;
            return text.Contains(':')
                ? "<val type=\"" + text.Split(':')[0] + "\" xsi:type=\"ManagedObjectReference\">" + text.Split(':')[1] + "</val>"
                : "<val xsi:type=\"xsd:string\">" + SecurityElement.Escape(text) + "</val>";
        }

        private static string Envelope(string content)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"" + c_soapNs + "\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" " +
                "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soapenv:Body>" + content + "</soapenv:Body></soapenv:Envelope>";
        }

        private static string Reply(string ns, string operation, string returnval, bool wrap = true)
        {
            return Envelope("<" + operation + "Response xmlns=\"" + ns + "\">" + (wrap ? "<returnval>" + returnval + "</returnval>" : returnval) + "</" + operation + "Response>");
        }

        private static string Fault(string message, string faultType)
        {
            return Envelope("<soapenv:Fault><faultcode>ServerFaultCode</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring>" +
                "<detail><" + faultType + "Fault xmlns=\"urn:vim25\" xsi:type=\"" + faultType + "\"></" + faultType + "Fault></detail></soapenv:Fault>");
        }
    }
}

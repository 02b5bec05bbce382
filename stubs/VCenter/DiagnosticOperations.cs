// Stands in for vCenter: the diagnostic manager. The logs of vCenter (vpxd) and of each host
// (hostd) are the events the stand-in raised about them; a log bundle is a .tgz of a system's
// logs, written to a datastore and served from its /folder URL.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private int m_bundles;

        private static IEnumerable<XElement> LogDescriptors(ManagedObject host)
        {
            string key = host == null ? "vpxd" : "hostd";
            yield return new XElement(V + "returnval",
                new XElement(V + "key", key),
                new XElement(V + "fileName", host == null ? "/var/log/vmware/vpxd/vpxd.log" : "/var/log/hostd.log"),
                new XElement(V + "creator", key),
                new XElement(V + "format", "plain"),
                new XElement(V + "mimeType", "text/plain"),
                new XElement(V + "info",
                    new XElement(V + "label", host == null ? "vCenter Server log" : "Host management agent log"),
                    new XElement(V + "summary", host == null ? "vCenter Server log in plain text" : "Host management agent log in plain text")));
        }

        private ManagedObject LogHost(XElement request)
        {
            return request.Element(V + "host") == null ? null : m_inventory.Get(request.Element(V + "host"));
        }

        private List<string> LogLines(ManagedObject host, string key)
        {
            var descriptor = LogDescriptors(host).FirstOrDefault(d => d.Text("key") == key);
            if (descriptor == null)
            {
                throw new VimFault("CannotAccessFile", "No log '" + key + "' on " + (host?.Name ?? "vCenter Server"), new XElement(V + "file", key));
            }
            RecordTaskEvents();
            return m_events
                .Where(e => host == null || e.Element(V + "host")?.Text("host") == host.Id)
                .Select(e => e.Text("createdTime") + " info " + key + "[" + (host == null ? 1000 : 2000) + "] [Originator@6876 sub=Default opID=" + e.Text("chainId") + "] " + e.Text("fullFormattedMessage"))
                .ToList();
        }

        /// <summary>
        /// The lines from start (1 is the first), by default the last ones; 1000 lines unless
        /// asked otherwise.
        /// </summary>
        private object BrowseDiagnosticLog(XElement request)
        {
            var lines = LogLines(LogHost(request), request.Text("key"));
            int count = Number(request.Element(V + "lines")) ?? 1000;
            int start = Number(request.Element(V + "start")) ?? Math.Max(1, lines.Count - count + 1);
            var page = lines.Skip(start - 1).Take(count).ToList();
            return new XElement(V + "returnval",
                new XElement(V + "lineStart", start),
                new XElement(V + "lineEnd", start + page.Count - 1),
                page.Select(line => new XElement(V + "lineText", line)));
        }

        /// <summary>
        /// A bundle for each host, and for vCenter itself with includeDefault; the task's
        /// result is where each is served.
        /// </summary>
        private object GenerateLogBundles(ManagedObject diagnosticManager, XElement request)
        {
            var hosts = request.Children("host").Select(m_inventory.Get).ToList();
            bool includeDefault = request.Text("includeDefault") == "true";
            return StartTask(diagnosticManager, "DiagnosticManager.generateLogBundles", () =>
            {
                var systems = hosts.Select(ConnectedHost).ToList();
                if (includeDefault)
                {
                    systems.Insert(0, null);
                }
                return Xml.Typed(V + "result", "ArrayOfDiagnosticManagerBundleInfo", systems.Select(system => new XElement(V + "DiagnosticManagerBundleInfo",
                    system == null ? null : Xml.Mor(V + "system", system),
                    new XElement(V + "url", WriteBundle(system)))));
            });
        }

        private string WriteBundle(ManagedObject host)
        {
            var datastore = host == null ? m_inventory.OfType("Datastore").First() : m_inventory.Find(host.References("datastore").First());
            string name = host == null ? "vcsupport" : "esx-" + host.Name;
            string path = "vmsupport/" + name + "-" + DateTime.UtcNow.ToString("yyyy-MM-dd--HH.mm") + "-" + ++m_bundles + ".tgz";
            string localPath = m_files.LocalPath("[" + datastore.Name + "] " + path);
            Directory.CreateDirectory(Path.GetDirectoryName(localPath));
            var logs = LogDescriptors(host).Select(d => Tuple.Create(name + d.Text("fileName"), string.Concat(LogLines(host, d.Text("key")).Select(line => line + "\n"))));
            File.WriteAllBytes(localPath, TarGz(logs));
            return m_baseUrl + "/folder/" + Uri.EscapeUriString(path) + "?dsName=" + Uri.EscapeDataString(datastore.Name);
        }

        /// <summary>
        /// A gzip-compressed ustar archive of the files (name and text).
        /// </summary>
        private static byte[] TarGz(IEnumerable<Tuple<string, string>> files)
        {
            using (var buffer = new MemoryStream())
            {
                using (var gzip = new GZipStream(buffer, CompressionMode.Compress))
                {
                    long time = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                    foreach (var file in files)
                    {
                        byte[] data = Encoding.UTF8.GetBytes(file.Item2);
                        var header = new byte[512];
                        Action<string, int> put = (text, offset) => Encoding.ASCII.GetBytes(text).CopyTo(header, offset);
                        put(file.Item1.TrimStart('/'), 0);
                        put("0000644\0", 100);
                        put("0000000\0", 108);
                        put("0000000\0", 116);
                        put(Convert.ToString(data.Length, 8).PadLeft(11, '0') + "\0", 124);
                        put(Convert.ToString(time, 8).PadLeft(11, '0') + "\0", 136);
                        put("        ", 148);
                        put("0", 156);
                        put("ustar\000", 257);
                        put(Convert.ToString(header.Sum(b => b), 8).PadLeft(6, '0') + "\0 ", 148);
                        gzip.Write(header, 0, header.Length);
                        gzip.Write(data, 0, data.Length);
                        gzip.Write(new byte[(512 - data.Length % 512) % 512], 0, (512 - data.Length % 512) % 512);
                    }
                    gzip.Write(new byte[1024], 0, 1024);
                }
                return buffer.ToArray();
            }
        }
    }
}

// Stands in for the call-home server: records every notification posted to it and answers the
// version query and the supported-ESX-updates query from its data file.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace CallHomeServer
{
    public class CallHomeServer : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly int[] m_latest;
        private readonly Dictionary<string, string[]> m_esxUpdates = new Dictionary<string, string[]>();
        private readonly List<ReceivedRequest> m_received = new List<ReceivedRequest>();

        public CallHomeServer(int port, string dataFile)
        {
            foreach (var line in File.ReadAllLines(dataFile).Where(l => !l.StartsWith("#") && l.Contains("=")))
            {
                var key = line.Substring(0, line.IndexOf('='));
                var value = line.Substring(key.Length + 1);
                if (key == "latest")
                {
                    m_latest = value.Split('.').Select(int.Parse).ToArray();
                }
                else if (key.StartsWith("esx."))
                {
                    m_esxUpdates[key.Substring(4)] = value.Split(',');
                }
            }
            m_listener.Prefixes.Add($"http://localhost:{port}/");
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public List<ReceivedRequest> Received
        {
            get
            {
                lock (m_received)
                {
                    return m_received.ToList();
                }
            }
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
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            Stream input = context.Request.InputStream;
            if (context.Request.Headers["Content-Encoding"] == "gzip")
            {
                input = new GZipStream(input, CompressionMode.Decompress);
            }
            string text;
            using (var reader = new StreamReader(input, Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            var request = new ReceivedRequest(context.Request.Url.AbsolutePath, context.Request.QueryString, JToken.Parse(text));
            lock (m_received)
            {
                m_received.Add(request);
            }
            Console.WriteLine($"{request.Path}{context.Request.Url.Query} {text}");

            string reply = "OK";
            if (request.Path.EndsWith("/version"))
            {
                reply = AnswerVersionQuery(request.Body["CurrentVersion"]).ToString();
            }
            else if (request.Path.EndsWith("/esxupdates"))
            {
                m_esxUpdates.TryGetValue($"{request.Body["Major"]}.{request.Body["Minor"]}", out var updates);
                reply = new JObject { ["Updates"] = new JArray(updates ?? new string[0]) }.ToString();
            }
            var bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private JObject AnswerVersionQuery(JToken current)
        {
            var currentParts = new[] { "Major", "Minor", "Update", "Build" }.Select(part => (int)current[part]).ToArray();
            var newer = m_latest.Zip(currentParts, (latest, now) => latest.CompareTo(now)).FirstOrDefault(c => c != 0) > 0;
            var reply = new JObject { ["IsNewVersionAvailable"] = newer };
            if (newer)
            {
                reply["NewVersion"] = new JObject
                {
                    ["Major"] = m_latest[0], ["Minor"] = m_latest[1], ["Update"] = m_latest[2], ["Build"] = m_latest[3], ["Branch"] = "release"
                };
            }
            return reply;
        }
    }
}

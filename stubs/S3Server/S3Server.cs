// Stands in for Amazon S3 as the support-bundle upload target: path-style PUT of an object into one
// of its buckets (no sign-in, as for a drop bucket), stored as a file under <folder>/<bucket>/<key>
// with its x-amz-meta-* headers beside it in <key>.metadata; answers with the content's MD5 as ETag.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace S3Server
{
    public class S3Server : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_rootDirectory;
        private readonly string[] m_buckets;

        public S3Server(int port, string rootDirectory, params string[] buckets)
        {
            m_rootDirectory = rootDirectory;
            m_buckets = buckets;
            m_listener.Prefixes.Add($"http://localhost:{port}/");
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
                var request = context.Request;
                string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/');
                string bucket = path.Split('/')[0];
                Console.WriteLine($"S3 {request.HttpMethod} /{path}");
                if (!m_buckets.Contains(bucket))
                {
                    Reply(context, 404, "NoSuchBucket");
                }
                else if (request.HttpMethod != "PUT" || path.Length <= bucket.Length + 1)
                {
                    Reply(context, 405, "MethodNotAllowed");
                }
                else
                {
                    string target = Path.Combine(m_rootDirectory, path);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (var file = File.Create(target))
                    {
                        request.InputStream.CopyTo(file);
                    }
                    File.WriteAllLines(target + ".metadata", request.Headers.AllKeys
                        .Where(key => key.StartsWith("x-amz-meta-", StringComparison.OrdinalIgnoreCase))
                        .Select(key => key.Substring("x-amz-meta-".Length).ToLowerInvariant() + "=" + request.Headers[key]));
                    using (var md5 = MD5.Create())
                    using (var file = File.OpenRead(target))
                    {
                        context.Response.Headers["ETag"] = "\"" + string.Concat(md5.ComputeHash(file).Select(b => b.ToString("x2"))) + "\"";
                    }
                    Reply(context, 200, null);
                }
            }
        }

        private static void Reply(HttpListenerContext context, int status, string errorCode)
        {
            context.Response.StatusCode = status;
            if (errorCode != null)
            {
                var body = Encoding.UTF8.GetBytes($"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Error><Code>{errorCode}</Code><Message>{errorCode}</Message></Error>");
                context.Response.ContentType = "application/xml";
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            context.Response.Close();
        }
    }
}

// Stands in for the support mirror's HTTPS upload endpoint: PUT of a file under its name with basic
// authentication for the one account; a file that already exists is refused with 409.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LogUploadMirror
{
    public class HttpUploadServer : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_rootDirectory;
        private readonly string m_credentials;

        public HttpUploadServer(int port, string rootDirectory, string userName, string password)
        {
            m_rootDirectory = rootDirectory;
            m_credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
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
                string target = Path.Combine(m_rootDirectory, Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/'));
                Console.WriteLine($"HTTP {request.HttpMethod} {request.Url.AbsolutePath}");
                if (request.Headers["Authorization"] != m_credentials)
                {
                    context.Response.StatusCode = 401;
                }
                else if (request.HttpMethod != "PUT")
                {
                    context.Response.StatusCode = 405;
                }
                else if (File.Exists(target))
                {
                    context.Response.StatusCode = 409;
                }
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (var file = File.Create(target))
                    {
                        request.InputStream.CopyTo(file);
                    }
                    context.Response.StatusCode = 201;
                }
                context.Response.Close();
            }
        }
    }
}

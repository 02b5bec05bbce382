using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Ixdavan.Infra
{
    /// <summary>
    /// Posts a data contract as JSON and reads the reply. The arguments are added to the query
    /// string as given, so the caller encodes them; a zipped body is sent gzip-compressed.
    /// </summary>
    public static class RestClientInfra
    {
        public static string SimplePost<TRequest>(string url, TRequest body, Dictionary<string, string> args, bool zipBody)
        {
            var request = (HttpWebRequest)WebRequest.Create(AddArguments(url, args));
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            byte[] content = Serialize(body);
            if (zipBody)
            {
                request.Headers[HttpRequestHeader.ContentEncoding] = "gzip";
                content = Zip(content);
            }
            request.ContentLength = content.Length;
            using (var requestStream = request.GetRequestStream())
            {
                requestStream.Write(content, 0, content.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        public static TResponse SimplePost<TRequest, TResponse>(string url, TRequest body, Dictionary<string, string> args, bool zipBody)
        {
            string reply = SimplePost(url, body, args, zipBody);
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(reply)))
            {
                return (TResponse)new DataContractJsonSerializer(typeof(TResponse)).ReadObject(stream);
            }
        }

        private static string AddArguments(string url, Dictionary<string, string> args)
        {
            if (args == null || args.Count == 0)
            {
                return url;
            }
            return url + (url.Contains("?") ? "&" : "?") + string.Join("&", args.Select(arg => arg.Key + "=" + arg.Value));
        }

        private static byte[] Serialize<T>(T body)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, body);
                return stream.ToArray();
            }
        }

        private static byte[] Zip(byte[] content)
        {
            using (var stream = new MemoryStream())
            {
                using (var gzip = new GZipStream(stream, CompressionMode.Compress))
                {
                    gzip.Write(content, 0, content.Length);
                }
                return stream.ToArray();
            }
        }
    }
}

// Starts the logs-uploader API stand-in: LogsUploaderApi.exe [port] [token service address]
using System;
using System.Threading;

namespace Stubs.LogsUploaderApi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8094;
            string tokenServiceUrl = args.Length > 1 ? args[1] : "http://127.0.0.1:8093/auth";
            using (var api = new LogsUploaderApi(tokenServiceUrl, port))
            {
                Console.WriteLine($"Uploader API stand-in on {api.BaseUrl}, upload URLs under {api.StorageUrl}, tokens checked with {tokenServiceUrl}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}

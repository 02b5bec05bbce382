// Starts the S3 stand-in: S3Server.exe [port] [folder] [bucket...]
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace S3Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8092;
            string folder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "S3Server");
            string[] buckets = args.Length > 2 ? args.Skip(2).ToArray() : new[] { "ixdavan-support-logs-us", "ixdavan-support-logs-emea", "ixdavan-support-logs-apj" };
            using (new S3Server(port, folder, buckets))
            {
                Console.WriteLine($"S3 stand-in on http://localhost:{port}/ with buckets {string.Join(", ", buckets)}, objects in {folder}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}

// Starts the call-home server stand-in: CallHomeServer.exe [port] [data file]
using System;
using System.IO;
using System.Threading;

namespace CallHomeServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "callhome-data.txt");
            using (new CallHomeServer(port, dataFile))
            {
                Console.WriteLine($"Call-home stand-in listening on http://localhost:{port}/");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}

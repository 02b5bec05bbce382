// Runs the Virtual Manager stand-in: VirtualManagerStandIn.exe [port] [data file]; port 9080 and
// virtual-manager.json beside the program unless given.
using System;
using System.IO;
using System.Threading;

namespace Stubs.VirtualManager
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9080;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "virtual-manager.json");
            string workDirectory = Path.Combine(Path.GetTempPath(), "virtual-manager-standin-" + port);
            using (new VirtualManager(port, dataFile, workDirectory))
            {
                Console.WriteLine($"Virtual Manager stand-in on http://localhost:{port}/, state from {dataFile}, files in {workDirectory}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}

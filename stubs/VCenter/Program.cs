// Stands in for vCenter: runs the stand-in until Enter is pressed.
using System;
using System.IO;

namespace VCenterStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8989;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml");
            using (var server = new VCenterServer(dataFile, port))
            {
                server.Start();
                Console.WriteLine("vCenter stand-in on " + server.HostName + " (datastores in " + server.DatastoreRoot + "); Enter stops it");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}

// Starts the vCloud Director stand-in: VCloudDirectorStandIn.exe PORT USER PASSWORD (the user logs in
// to the System organization); it serves on http://127.0.0.1:PORT/ until stopped.
using System;
using System.Threading;

namespace VCloudDirectorStandIn
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var server = new VCloudDirectorServer(args[1], args[2], int.Parse(args[0]));
            Console.WriteLine($"vCloud Director stand-in at {server.Address}, user {args[1]}@System");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

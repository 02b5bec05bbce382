using System;
using System.IO;
using VCenterStandIn;

namespace VCenterConnectionLayer.Tests
{
    /// <summary>
    /// A vCenter stand-in on loopback with the inventory of its data file, one for each test class.
    /// </summary>
    public class VCenterFixture : IDisposable
    {
        public const string User = "administrator@vsphere.local";
        public const string Password = "Stand-in1!";

        public VCenterFixture()
        {
            Server = new VCenterServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml"));
            Server.Start();
        }

        public VCenterServer Server { get; }

        /// <summary>
        /// A Basics joined to its connector and connected, as the product makes them.
        /// </summary>
        public Basics Connect()
        {
            var connector = new BasicsConnector("VCenterConnectionLayer.Tests", Server.HostName);
            var basics = new Basics(Server.HostName, connector);
            basics.Connect(User, Password);
            return basics;
        }

        public void Dispose()
        {
            Server.Dispose();
            Directory.Delete(Server.DatastoreRoot, true);
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CallHomeServerAPI;
using CallHomeServerAPI.Clients;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.CallHome;
using Ixdavan.Zalrolin.Common.LogCollection;
using Xunit;

namespace CallHomeServerAPI.Tests
{
    public sealed class CallHomeClientsTests : IDisposable
    {
        private readonly CallHomeServer.CallHomeServer m_server;
        private readonly string m_tweaksFile = Path.GetTempFileName();

        public CallHomeClientsTests()
        {
            int port = FreePort();
            File.WriteAllLines(m_tweaksFile, new[]
            {
                "t_CallHomeLogBundleNotifierPort=" + port,
                "t_CallHomeVersionAvailableCheckerPort=" + port,
                "t_CallHomeSupportedEsxUpdatesProviderPort=" + port,
                "t_CallHomeOrganizationsSubmitterPort=" + port,
            });
            Tweaks.Load(m_tweaksFile, null);
            m_server = new CallHomeServer.CallHomeServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "callhome-data.txt"));
        }

        public void Dispose()
        {
            m_server.Dispose();
            File.Delete(m_tweaksFile);
        }

        [Fact]
        public void LogBundleNotificationArrivesWithItsFields()
        {
            var collection = new LogCollectionIdentifier(Guid.NewGuid());
            var notification = new LogUploadedNotification("S3 eu-west-1", "bundle.zip", "Acme", "ops@acme.example", "VPG stuck",
                "1/2/2026 10:00 AM", "1/2/2026 2:00 PM", "4", 123456u, collection, LogCollectionPhase.LogBundleUploaded, 17u,
                new LogSelectionsDescription(2, 3, 1, true, 1), "");

            new LogBundleNotifierClient().NotifyBundle(notification, "a+b/c=");

            var received = m_server.Received.Single();
            Assert.Equal("/callhome/logbundle", received.Path);
            Assert.Equal("a+b/c=", received.Query["hashedKey"]);
            Assert.Equal("Acme", (string)received.Body["Organization"]);
            Assert.Equal(123456u, (uint)received.Body["CaseNumber"]);
            Assert.Equal((int)LogCollectionPhase.UploadEnded, (int)received.Body["Phase"]);
            Assert.Equal(17u, (uint)received.Body["BundleSizeInMB"]);
            Assert.Equal(collection.CollectionGuid, Guid.Parse((string)received.Body["LogCollectionIdentifier"]["CollectionGuid"]));
            Assert.Equal(3u, (uint)received.Body["LogSelectionsDescription"]["NumberOfVras"]);
        }

        [Fact]
        public void OrganizationsInfoArrives()
        {
            new CallHomeOrganizationsSubmitterClient().NotifyOrganizations(new CallHomeIxdavanOrganizationsInfo());

            Assert.Equal("/callhome/organizations", m_server.Received.Single().Path);
        }

        [Theory]
        [InlineData(9, 7, 0, 100, true)]
        [InlineData(10, 0, 2, 450, false)]
        public void VersionQueryIsAnswered(int major, int minor, int update, int build, bool newer)
        {
            var reply = new VersionAvailableCheckerClient().CheckForUpdates(
                new NewVersionAvailableQuery(new IxdavanVersion(major, minor, update, "release", build)));

            Assert.Equal(newer, reply.IsNewVersionAvailable);
            Assert.Equal(newer ? "10.0.2.450" : null, reply.NewVersion?.ToString());
        }

        [Fact]
        public void SupportedEsxUpdatesAreAnsweredForTheVersion()
        {
            var reply = new SupportedEsxUpdatesProviderClient().GetSupportedEsxUpdates(new IxdavanVersion(9, 7, 3, "release", 10));

            Assert.Equal(new[] { "7.0 U2", "7.0 U3", "8.0" }, reply.Updates);
        }

        [Fact]
        public void NotificationFailureReachesTheCaller()
        {
            m_server.Dispose();

            Assert.ThrowsAny<WebException>(() => new CallHomeOrganizationsSubmitterClient().NotifyOrganizations(new CallHomeIxdavanOrganizationsInfo()));
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

using System;
using System.IO;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class DatastoreFileCopyTests : IClassFixture<VCenterFixture>, IDisposable
    {
        private static readonly ManagedObjectReference s_datacenter = new ManagedObjectReference { type = "Datacenter", Value = "datacenter-2" };
        private static readonly ManagedObjectReference s_datastore1 = new ManagedObjectReference { type = "Datastore", Value = "datastore-31" };
        private static readonly ManagedObjectReference s_nfsShare = new ManagedObjectReference { type = "Datastore", Value = "datastore-32" };

        private readonly Basics m_basics;
        private readonly string m_file = Path.GetTempFileName();

        public DatastoreFileCopyTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void CopiesAFileAndMovesTheCopyToAnotherDatastore()
        {
            File.WriteAllText(m_file, "replication settings");
            m_basics.PutFileWithTimeout(s_datacenter, s_datastore1, "/web01/settings.txt", m_file, null, 60000);

            m_basics.CopyFile("[datastore1] web01/settings.txt", s_datacenter, "[datastore1] db01/settings.txt", s_datacenter);
            m_basics.MoveFile("[datastore1] db01/settings.txt", s_datacenter, "[nfs-share] settings.txt", s_datacenter);

            Assert.True(m_basics.IsFileExists(s_datastore1, "web01", "settings.txt"));
            Assert.False(m_basics.IsFileExists(s_datastore1, "db01", "settings.txt"));
            m_basics.GetFile(s_datacenter, s_nfsShare, "/settings.txt", m_file);
            Assert.Equal("replication settings", File.ReadAllText(m_file));
        }

        public void Dispose()
        {
            File.Delete(m_file);
        }
    }
}

using System.Linq;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class DatastoreFileTests : IClassFixture<VCenterFixture>
    {
        private static readonly ManagedObjectReference s_datacenter = new ManagedObjectReference { type = "Datacenter", Value = "datacenter-2" };
        private static readonly ManagedObjectReference s_datastore = new ManagedObjectReference { type = "Datastore", Value = "datastore-31" };

        private readonly Basics m_basics;

        public DatastoreFileTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void MakesFoldersAndSearchesTheirFiles()
        {
            m_basics.MakeDirectory("[datastore1] replicas/vm-51", s_datacenter);
            Assert.Equal("journal", m_basics.CreateTopLevelDirectory(s_datastore, "journal"));

            Assert.Equal(new[] { "db01", "journal", "replicas", "web01" }, m_basics.GetSubFoldersFromFolder(s_datastore, "").OrderBy(f => f));
            Assert.True(m_basics.IsDirectoryEmpty(s_datastore, "replicas/vm-51"));
            var content = m_basics.GetVmdkFilesAndSubFoldersFromFolder(s_datastore, "db01");
            Assert.Empty(content.SubFolders);
            Assert.Equal(new[] { "db01.vmdk", "db01_1.vmdk" }, content.Files.Where(f => f.Path.EndsWith(".vmdk")).Select(f => f.Path));
            Assert.Equal(107374182400UL, content.Files.Single(f => f.Path == "db01_1.vmdk").SizeInBytes);
            Assert.False(m_basics.IsFileExists(s_datastore, "missing", "db01.vmdk"));
        }
    }
}

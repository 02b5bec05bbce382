using System.Linq;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class InventoryTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public InventoryTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void FindsTheDatacenterItsHostsClustersVmsAndDatastores()
        {
            var datacenter = m_basics.GetDataCenterMor("DC1");

            Assert.Equal(new[] { "datacenter-2" }, m_basics.GetDataCenters().Select(mor => mor.Value));
            var cluster = Assert.Single(m_basics.GetClusters(datacenter));
            Assert.Equal("Cluster-A", m_basics.GetObjectName(cluster));
            Assert.Equal(new[] { "esx01.lab.local", "esx02.lab.local" }, m_basics.GetClusterHosts(cluster).Select(m_basics.GetObjectName));
            Assert.Equal(new[] { "esx01.lab.local", "esx03.lab.local" }, m_basics.GetHosts(datacenter).Select(m_basics.GetObjectName));
            Assert.Equal(new[] { "app01", "db01", "web01" }, m_basics.GetVMs(datacenter).Select(m_basics.GetObjectName).OrderBy(name => name));
            Assert.Equal(new[] { "datastore1", "nfs-share" }, m_basics.GetDatastores(datacenter).Select(m_basics.GetDatastoreName));
            Assert.Equal("datastore-32", m_basics.GetDatastoreMor(datacenter, "nfs-share").Value);
            Assert.Throws<VMBasicsDatacenterNotFoundException>(() => m_basics.GetDataCenterMor("DC2"));
        }

        [Fact]
        public void ReadsAVmsConfigAndPlacement()
        {
            var vm = m_basics.GetVmMorInFolder(m_basics.GetMainFolder(new ManagedObjectReference { type = "HostSystem", Value = "host-12" }), "db01");

            var config = m_basics.GetVmConfigInfo(vm);

            Assert.Equal("rhel8_64Guest", config.guestId);
            Assert.Equal(8192, config.hardware.memoryMB);
            var disks = config.hardware.device.OfType<VirtualDisk>().ToList();
            Assert.Equal(new[] { "[datastore1] db01/db01.vmdk", "[datastore1] db01/db01_1.vmdk" }, disks.Select(d => ((VirtualDiskFlatVer2BackingInfo)d.backing).fileName));
            Assert.Equal(104857600, disks[1].capacityInKB);
            Assert.IsType<VirtualLsiLogicSASController>(config.hardware.device.Single(d => d.key == disks[0].controllerKey));
            Assert.Equal("42 06 4f 1a 6e 8d c2 a1-5b 7e 0a 1b 2c 3d 4e 52", m_basics.GetVmUuids(vm).Uuid);
            Assert.Equal("host-12", m_basics.GetVmHost(vm).Value);
        }
    }
}

using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class FolderTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public FolderTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void CreatesAFolderAndAResourcePoolAndMovesAVmIntoThePool()
        {
            var vmFolder = m_basics.GetDataCenterVMFolerMor(new ManagedObjectReference { type = "Datacenter", Value = "datacenter-2" });
            var web01 = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-51" };

            var folder = m_basics.CreateFolder(vmFolder, "Replicas");
            Assert.Equal(folder.Value, m_basics.CreateFolder(vmFolder, "Replicas").Value);
            Assert.Equal(vmFolder.Value, m_basics.GetFolderParent(folder).Value);

            var pool = m_basics.CreateEmptyResourcePool(new ManagedObjectReference { type = "ResourcePool", Value = "resgroup-8" }, "Recovery");
            m_basics.MoveIntoResourcePool(pool, web01);
            Assert.Equal(pool.Value, m_basics.GetVMResourcePool(web01).Value);
            Assert.Equal(-1, m_basics.GetResourceConfigSpec(pool).cpuAllocation.limit);
        }
    }
}

using System.Linq;
using Ixdavan.Zalrolin.Common;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class DiskTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public DiskTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void CreatesADiskOnOneVmAndAttachesItToAnother()
        {
            var web01 = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-51" };
            var db01 = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-52" };
            const string diskFile = "[datastore1] web01/replica.vmdk";

            m_basics.DiskCreate(web01, diskFile, 2097152, true, false, VolumeMode.Flat);
            m_basics.DiskAttach(db01, diskFile, false, VolumeMode.Flat);

            var created = Disk(web01, diskFile);
            Assert.Equal(2097152, created.capacityInKB);
            Assert.Equal(1, created.unitNumber);
            Assert.Equal("independent_persistent", ((VirtualDiskFlatVer2BackingInfo)created.backing).diskMode);
            Assert.Equal(2, Disk(db01, diskFile).unitNumber);
            Assert.True(m_basics.IsFileExists(new ManagedObjectReference { type = "Datastore", Value = "datastore-31" }, "web01", "replica.vmdk"));
        }

        private VirtualDisk Disk(ManagedObjectReference vm, string fileName)
        {
            return m_basics.GetVmConfigInfo(vm).hardware.device.OfType<VirtualDisk>().Single(d => ((VirtualDeviceFileBackingInfo)d.backing).fileName == fileName);
        }
    }
}

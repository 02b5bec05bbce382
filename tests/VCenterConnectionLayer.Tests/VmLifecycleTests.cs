using System.Linq;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class VmLifecycleTests : IClassFixture<VCenterFixture>
    {
        private static readonly ManagedObjectReference s_datacenter = new ManagedObjectReference { type = "Datacenter", Value = "datacenter-2" };
        private static readonly ManagedObjectReference s_datastore = new ManagedObjectReference { type = "Datastore", Value = "datastore-31" };

        private readonly Basics m_basics;

        public VmLifecycleTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void CreatesClonesRenamesMovesAndDestroysAVm()
        {
            var folder = m_basics.GetDataCenterVMFolerMor(s_datacenter);
            m_basics.CreateVM(new ManagedObjectReference { type = "ClusterComputeResource", Value = "domain-c7" }, s_datastore, "build01", 2048, 3072, 2, VirtualSCSISharing.noSharing, folder);
            var vm = m_basics.GetVmMorInFolder(folder, "build01");
            var disk = m_basics.GetVmConfigInfo(vm).hardware.device.OfType<VirtualDisk>().Single();
            Assert.Equal("[datastore1] build01/build01.vmdk", ((VirtualDiskFlatVer2BackingInfo)disk.backing).fileName);
            Assert.Equal(3072, m_basics.GetVmSummary(vm).config.memorySizeMB);

            m_basics.SetNumberOfCpus(vm, 4);
            m_basics.ReserveMemoryForVM(vm, 1024);
            m_basics.DisableSnapshots(vm);
            m_basics.ActivateCustomizationPackage(vm, "[datastore1] build01/pkg.iso", "[datastore1] build01/build01.vmx");
            m_basics.ApplyConfigSpec(vm, new VirtualMachineConfigSpec { annotation = "build agent" });
            var config = m_basics.GetVmConfigInfo(vm);
            Assert.Equal(4, config.hardware.numCoresPerSocket);
            Assert.Equal(1024, config.memoryAllocation.reservation);
            Assert.False(config.memoryReservationLockedToMax);
            Assert.Equal("snapshot.maxSnapshots=0", string.Join(",", config.extraConfig.Select(o => o.key + "=" + o.value)));
            Assert.Equal("build agent", config.annotation);
            Assert.Equal("[datastore1] build01/pkg.iso", config.tools.pendingCustomization);

            var clone = m_basics.CloneVM(vm, "build02", 60);
            Assert.True(m_basics.IsFileExists(s_datastore, "build02", "build02.vmdk"));

            m_basics.RenameVM(clone, "build03");
            Assert.Equal(clone.Value, m_basics.GetVmMorInFolder(folder, "build03").Value);
            Assert.Equal("build03", m_basics.GetVmSummary(clone).config.name);

            m_basics.MigrateVM(clone, new ManagedObjectReference { type = "HostSystem", Value = "host-12" }, null);
            Assert.Equal("host-12", m_basics.GetVmHost(clone).Value);

            m_basics.DeleteVM(clone, true);
            Assert.False(m_basics.IsNamedObjectExists(clone));
            Assert.DoesNotContain("build02", m_basics.GetSubFoldersFromFolder(s_datastore, ""));

            m_basics.DeleteVM(clone, false);
            Assert.Equal("Can't find VM " + clone.Value + " to delete", Assert.Throws<VMBasicsVMNotFoundException>(() => m_basics.DeleteVM(clone, true)).Message);
            Assert.Equal("Can't find VM " + clone.Value + " to rename", Assert.Throws<VMBasicsVMNotFoundException>(() => m_basics.RenameVM(clone, "build04")).Message);
        }
    }
}

using System;
using System.IO;
using System.Linq;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class SnapshotTests : IClassFixture<VCenterFixture>, IDisposable
    {
        private static readonly ManagedObjectReference s_datacenter = new ManagedObjectReference { type = "Datacenter", Value = "datacenter-2" };
        private static readonly ManagedObjectReference s_datastore = new ManagedObjectReference { type = "Datastore", Value = "datastore-32" };
        private static readonly ManagedObjectReference s_vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-53" };
        private const int c_block = 64 * 1024;

        private readonly Basics m_basics;
        private readonly BasicsConnector m_connector;
        private readonly string m_file = Path.GetTempFileName();

        public SnapshotTests(VCenterFixture vcenter)
        {
            m_connector = new BasicsConnector("SnapshotTests", vcenter.Server.HostName);
            m_basics = new Basics(vcenter.Server.HostName, m_connector);
            m_basics.Connect(VCenterFixture.User, VCenterFixture.Password);
        }

        [Fact]
        public void MakesRevertsAndRemovesASnapshot()
        {
            var disk = new byte[4 * c_block];
            disk[10] = 1;
            disk[2 * c_block + 5] = 2;
            WriteDisk(disk);
            var snapshot = m_basics.CreateSnapshot(s_vm, "before", 60);
            WriteDisk(new byte[] { 9, 9, 9 });

            var spec = new VirtualMachineCloneSpec { snapshot = snapshot, location = new VirtualMachineRelocateSpec { diskMoveType = "createNewChildDiskBacking" } };
            var task = m_connector.CloneVmTask(s_vm, "app01-linked", 60, m_basics.GetVmParentFolder(s_vm), spec);
            var linked = (ManagedObjectReference)m_connector.GetDynamicProperty<TaskInfo>(task, "info").result;
            m_basics.PromoteVmDisks(linked);
            m_basics.GetFile(s_datacenter, s_datastore, "/app01-linked/app01-linked.vmdk", m_file);
            Assert.Equal(disk, File.ReadAllBytes(m_file));

            Assert.Equal(TaskInfoState.success, m_basics.RevertToCurrentSnapshot(s_vm, "before", 60));
            m_basics.GetFile(s_datacenter, s_datastore, "/app01/app01.vmdk", m_file);
            Assert.Equal(disk, File.ReadAllBytes(m_file));

            var areas = m_basics.GetVmActiveRegions(s_vm)[2000].changedArea;
            Assert.Equal(new[] { 0L, 2L * c_block }, areas.Select(a => a.start));
            Assert.Equal(snapshot.Value, ((VirtualMachineSnapshotInfo)m_basics.GetObjectProperties(s_vm, new[] { "snapshot" })["snapshot"]).currentSnapshot.Value);

            m_basics.RemoveAllVMSnapshots(s_vm);
            Assert.False(m_basics.GetObjectProperties(s_vm, new[] { "snapshot" }).ContainsKey("snapshot"));
        }

        private void WriteDisk(byte[] content)
        {
            File.WriteAllBytes(m_file, content);
            m_basics.PutFileWithTimeout(s_datacenter, s_datastore, "/app01/app01.vmdk", m_file, null, 60000);
        }

        public void Dispose()
        {
            File.Delete(m_file);
        }
    }
}

using System;
using System.IO;
using System.Linq;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class OvfDeployTests : IClassFixture<VCenterFixture>, IDisposable
    {
        private readonly Basics m_basics;
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "ovf-" + Guid.NewGuid().ToString("N"));

        public OvfDeployTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
            Directory.CreateDirectory(m_folder);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DeploysAnOvfAndUploadsItsDisk(bool useWebProxyClientImplementation)
        {
            string name = "appliance-" + (useWebProxyClientImplementation ? "proxy" : "http");
            byte[] disk = Enumerable.Range(0, 200000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(m_folder, name + "-disk1.vmdk"), disk);
            string ovf = Path.Combine(m_folder, name + ".ovf");
            File.WriteAllText(ovf, Descriptor(name + "-disk1.vmdk", disk.Length));
            var datacenter = new ManagedObjectReference { type = "Datacenter", Value = "datacenter-2" };
            var datastore = new ManagedObjectReference { type = "Datastore", Value = "datastore-31" };
            var folder = m_basics.GetDataCenterVMFolerMor(datacenter);

            var vm = m_basics.DeployOvf(new ManagedObjectReference { type = "HostSystem", Value = "host-11" }, datastore,
                new ManagedObjectReference { type = "ClusterComputeResource", Value = "domain-c7" }, null, ovf, folder, name,
                false, true, 60000, useWebProxyClientImplementation);

            Assert.Equal(vm.Value, m_basics.GetVmMorInFolder(folder, name).Value);
            Assert.Equal(2048, m_basics.GetVmSummary(vm).config.memorySizeMB);
            var config = m_basics.GetVmConfigInfo(vm);
            Assert.Equal(2, config.hardware.numCPU);
            var backing = (VirtualDiskFlatVer2BackingInfo)config.hardware.device.OfType<VirtualDisk>().Single().backing;
            Assert.Equal("[datastore1] " + name + "/" + name + ".vmdk", backing.fileName);
            Assert.Equal(true, backing.thinProvisioned);
            string downloaded = Path.Combine(m_folder, "downloaded.vmdk");
            m_basics.GetFile(datacenter, datastore, "/" + name + "/" + name + ".vmdk", downloaded);
            Assert.Equal(disk, File.ReadAllBytes(downloaded));
        }

        private static string Descriptor(string diskFile, long size)
        {
            return $@"<Envelope xmlns=""http://schemas.dmtf.org/ovf/envelope/1"" xmlns:ovf=""http://schemas.dmtf.org/ovf/envelope/1"" xmlns:rasd=""http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ResourceAllocationSettingData"">
  <References><File ovf:id=""file1"" ovf:href=""{diskFile}"" ovf:size=""{size}""/></References>
  <DiskSection><Info>Virtual disks</Info><Disk ovf:diskId=""vmdisk1"" ovf:fileRef=""file1"" ovf:capacity=""1073741824""/></DiskSection>
  <VirtualSystem ovf:id=""appliance"">
    <Info>An appliance</Info>
    <VirtualHardwareSection>
      <Info>Virtual hardware</Info>
      <Item><rasd:InstanceID>1</rasd:InstanceID><rasd:ResourceType>3</rasd:ResourceType><rasd:VirtualQuantity>2</rasd:VirtualQuantity></Item>
      <Item><rasd:InstanceID>2</rasd:InstanceID><rasd:ResourceType>4</rasd:ResourceType><rasd:VirtualQuantity>2048</rasd:VirtualQuantity></Item>
      <Item><rasd:InstanceID>3</rasd:InstanceID><rasd:ResourceType>6</rasd:ResourceType></Item>
      <Item><rasd:InstanceID>4</rasd:InstanceID><rasd:ResourceType>17</rasd:ResourceType><rasd:HostResource>ovf:/disk/vmdisk1</rasd:HostResource><rasd:Parent>3</rasd:Parent></Item>
    </VirtualHardwareSection>
  </VirtualSystem>
</Envelope>";
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }
    }
}

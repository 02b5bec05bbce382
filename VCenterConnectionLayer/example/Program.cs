using System;
using System.IO;
using System.Linq;
using VCenterConnectionLayer;

namespace VCenterExample
{
    /// <summary>
    /// Connects to a vCenter, lists its inventory, powers a VM on and off and deploys an OVF.
    /// Arguments: host[:port] user password [vm name] [ovf file]; without an OVF file a one-disk
    /// appliance is written to the temporary folder and deployed.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string host = args[0];
            string vmName = args.Length > 3 ? args[3] : "web01";
            var basics = new Basics(host, new BasicsConnector("VCenterExample", host));
            basics.Connect(args[1], args[2]);
            Console.WriteLine($"Connected to {basics.GetServerVersionFullName()} ({basics.GetServerName()})");

            var datacenter = basics.GetDataCenters().First();
            Console.WriteLine($"Datacenter {basics.GetObjectName(datacenter)}");
            foreach (var cluster in basics.GetClusters(datacenter))
            {
                Console.WriteLine($"  Cluster {basics.GetObjectName(cluster)}: " + string.Join(", ", basics.GetClusterHosts(cluster).Select(basics.GetObjectName)));
            }
            Console.WriteLine("  First host of each compute resource: " + string.Join(", ", basics.GetHosts(datacenter).Select(basics.GetObjectName)));
            Console.WriteLine("  Datastores: " + string.Join(", ", basics.GetDatastores(datacenter).Select(basics.GetObjectName)));
            foreach (var vm in basics.GetVMs(datacenter))
            {
                Console.WriteLine($"  VM {basics.GetObjectName(vm)}: {basics.GetVmSummary(vm).runtime.powerState}");
            }

            var vmMor = basics.GetVMs(datacenter).First(vm => basics.GetObjectName(vm) == vmName);
            basics.VMPowerOn(vmMor);
            Console.WriteLine($"{vmName} powered on: {basics.IsVmPoweredOn(vmMor)}");
            basics.VMPowerOff(vmMor);
            Console.WriteLine($"{vmName} powered off: {basics.IsVmPoweredOff(vmMor)}");

            string ovf = args.Length > 4 ? args[4] : WriteAppliance();
            var hostMor = basics.GetVmHost(vmMor);
            var folder = basics.GetDataCenterVMFolerMor(datacenter);
            string name = Path.GetFileNameWithoutExtension(ovf) + "-" + DateTime.Now.ToString("HHmmss");
            var deployed = basics.DeployOvf(hostMor, basics.GetDatastores(datacenter).First(), basics.GetComputeResourceOfHost(datacenter, hostMor),
                null, ovf, folder, name, false, true, 600000);
            Console.WriteLine($"Deployed {ovf} as {name} ({deployed.Value}) with disks: " +
                string.Join(", ", basics.GetVmConfigInfo(deployed).hardware.device.OfType<Vim25Api.VirtualDisk>().Select(d => ((Vim25Api.VirtualDeviceFileBackingInfo)d.backing).fileName)));

            basics.Disconnect();
        }

        private static string WriteAppliance()
        {
            string folder = Path.Combine(Path.GetTempPath(), "vcenter-example");
            Directory.CreateDirectory(folder);
            var disk = new byte[1024 * 1024];
            new Random(1).NextBytes(disk);
            File.WriteAllBytes(Path.Combine(folder, "appliance-disk1.vmdk"), disk);
            string ovf = Path.Combine(folder, "appliance.ovf");
            File.WriteAllText(ovf, $@"<Envelope xmlns=""http://schemas.dmtf.org/ovf/envelope/1"" xmlns:ovf=""http://schemas.dmtf.org/ovf/envelope/1"" xmlns:rasd=""http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ResourceAllocationSettingData"">
  <References><File ovf:id=""file1"" ovf:href=""appliance-disk1.vmdk"" ovf:size=""{disk.Length}""/></References>
  <DiskSection><Info>Virtual disks</Info><Disk ovf:diskId=""vmdisk1"" ovf:fileRef=""file1"" ovf:capacity=""8589934592""/></DiskSection>
  <VirtualSystem ovf:id=""appliance""><Info>An appliance</Info>
    <VirtualHardwareSection><Info>Virtual hardware</Info>
      <Item><rasd:InstanceID>1</rasd:InstanceID><rasd:ResourceType>3</rasd:ResourceType><rasd:VirtualQuantity>2</rasd:VirtualQuantity></Item>
      <Item><rasd:InstanceID>2</rasd:InstanceID><rasd:ResourceType>4</rasd:ResourceType><rasd:VirtualQuantity>4096</rasd:VirtualQuantity></Item>
      <Item><rasd:InstanceID>3</rasd:InstanceID><rasd:ResourceType>6</rasd:ResourceType></Item>
      <Item><rasd:InstanceID>4</rasd:InstanceID><rasd:ResourceType>17</rasd:ResourceType><rasd:HostResource>ovf:/disk/vmdisk1</rasd:HostResource><rasd:Parent>3</rasd:Parent></Item>
    </VirtualHardwareSection>
  </VirtualSystem>
</Envelope>");
            return ovf;
        }
    }
}

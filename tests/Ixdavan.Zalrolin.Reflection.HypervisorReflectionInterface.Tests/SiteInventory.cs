using System;
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface.Tests
{
    /// <summary>
    /// One datacenter: cluster c1 with hosts h1 and h2, standalone host h3; datastores ds1 (in pod
    /// sp1) and ds2; VM folder root with vm2 and subfolder "Apps" with vm1 (in vApp App1).
    /// </summary>
    internal static class SiteInventory
    {
        private static readonly ServerIdentifier s_server = new ServerIdentifier(new Guid("6f1c1f0e-8a7b-4f43-9a52-0b6c3c1e2d11"));

        public static readonly DatacenterIdentifier Dc = new DatacenterIdentifier(s_server, "datacenter-2");
        public static readonly ClusterIdentifier C1 = new ClusterIdentifier(s_server, "domain-c7");
        public static readonly BaseComputeResourceIdentifier Standalone = new BaseComputeResourceIdentifier(s_server, "domain-s9");
        public static readonly HostIdentifier H1 = Host("host-10");
        public static readonly HostIdentifier H2 = Host("host-11");
        public static readonly HostIdentifier H3 = Host("host-12");
        public static readonly DatastoreIdentifier Ds1 = new DatastoreIdentifier(s_server, "datastore-20");
        public static readonly DatastoreIdentifier Ds2 = new DatastoreIdentifier(s_server, "datastore-21");
        public static readonly NetworkIdentifier Net1 = new NetworkIdentifier(s_server, "network-30");
        public static readonly FolderIdentifier RootFolder = Folder("group-v3");
        public static readonly FolderIdentifier AppsFolder = Folder("group-v40");
        public static readonly VMIdentifier Vm1 = Vm("vm-100");
        public static readonly VMIdentifier Vm2 = Vm("vm-101");
        public static readonly DiskAttachmentInfo Scsi01 = new DiskAttachmentInfo(0, 1);
        public static readonly DiskLocationParams Vm1Disk = new DiskLocationParams(Vm1, 1000, 1);

        public static HostIdentifier Host(string name) => new HostIdentifier(s_server, name);

        public static VMIdentifier Vm(string name) => new VMIdentifier(s_server, name);

        public static FolderIdentifier Folder(string name) => new FolderIdentifier(s_server, name);

        public static DatastoreIdentifier Datastore(string name) => new DatastoreIdentifier(s_server, name);

        public static VirtualMachineReflection VirtualMachine(VMIdentifier vm, string name, HostIdentifier host, FolderIdentifier folder)
        {
            return new VirtualMachineReflection
            {
                VMIdentifier = vm, DisplayName = name, HostIdentifier = host, OwningFolder = folder, IsConnectedToVC = true
            };
        }

        public static HostReflection HostReflection(HostIdentifier host, string name, params DatastoreIdentifier[] datastores)
        {
            return new HostReflection
            {
                HostIdentifier = host, DisplayName = name, HostStatus = HostStatus.HOST_STATUS_CONNECTED,
                VersionInformation = new HostVersionInformation(new HostVersion(new Version(7, 0, 3)), "21930508"),
                Datastores = new List<DatastoreIdentifier>(datastores)
            };
        }

        public static DatacenterFolderReflection Build()
        {
            VirtualMachineReflection vm1 = VirtualMachine(Vm1, "web-01", H1, AppsFolder);
            vm1.IsVMPowered = true;
            vm1.Volumes.Add(new VMVolumeReflection
            {
                VMVolumeInfo = new VMVolumeInfo(Vm1, Vm1Disk, Ds1, 40960, "6000C291-0a4b-7c2d-e3f4-55aa66bb77cc"),
                AttachmentInfo = Scsi01
            });
            vm1.VirtualNics.Add(new VNicReflection { NetworkIdentifier = Net1, MacAddress = new MacAddress("00:50:56:aa:bb:01") });

            var vAppPool = new ResourcePoolReflection { ResourcePoolIdentifier = new ResourcePoolIdentifier(s_server, "resgroup-50"), DisplayName = "Prod" };
            vAppPool.VApps.Add(new VAppReflection { VAppIdentifier = new VAppIdentifier(s_server, "resgroup-v51"), DisplayName = "App1", VMs = { Vm1 } });
            var rootPool = new ResourcePoolReflection { ResourcePoolIdentifier = new ResourcePoolIdentifier(s_server, "resgroup-8"), DisplayName = "Resources", ResourcePools = { vAppPool } };

            var datacenter = new DatacenterReflection
            {
                Identifier = Dc,
                DisplayName = "DC-East",
                VmFolder = new VmFolderReflection
                {
                    FolderIdentifier = RootFolder,
                    DisplayName = "vm",
                    VirtualMachines = { VirtualMachine(Vm2, "db-01", H2, RootFolder) },
                    VmFolders = { new VmFolderReflection { FolderIdentifier = AppsFolder, DisplayName = "Apps", VirtualMachines = { vm1 } } }
                },
                ComputeResources =
                {
                    new ComputeResourceReflection
                    {
                        ComputeResourceIdentifier = new BaseComputeResourceIdentifier(C1), DisplayName = "Cluster-A", IsCluster = true,
                        Hosts = { HostReflection(H1, "esx-01", Ds1), HostReflection(H2, "esx-02", Ds1, Ds2) },
                        ResourcePool = rootPool
                    },
                    new ComputeResourceReflection
                    {
                        ComputeResourceIdentifier = Standalone, DisplayName = "esx-03", Hosts = { HostReflection(H3, "esx-03") }
                    }
                },
                Datastores =
                {
                    new DatastoreReflection { DatastoreIdentifier = Ds1, DisplayName = "DS-1", Type = "VMFS" },
                    new DatastoreReflection { DatastoreIdentifier = Ds2, DisplayName = "DS-2", Type = "NFS" }
                },
                StoragePods = { new StoragePodReflection { StoragePodIdentifier = new StoragePodIdentifier(s_server, "group-p60"), DisplayName = "Pod-1", Datastores = { Ds1 } } },
                Networks = { new NetworkReflection { NetworkIdentifier = Net1, DisplayName = "VM Network" } }
            };

            return new DatacenterFolderReflection { FolderIdentifier = Folder("group-d1"), DisplayName = "Datacenters", ServerVersion = new Version(7, 0, 3), Datacenters = { datacenter } };
        }
    }
}

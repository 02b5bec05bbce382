using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.ReflectionCommon;
using Xunit;
using static Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface.Tests.SiteInventory;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface.Tests
{
    public class ReflectionCacheQueryTests
    {
        private readonly CachedSite m_site = new CachedSite();
        private IPlatformHypervisorReflectionCache Platform => m_site.Cache;
        private IVCenterReflectionController Controller => m_site.Cache;
        private static SiteIdentifier Local => CachedSite.Local;

        [Fact]
        public void VmsOfAHostAndTheHostsCluster()
        {
            Assert.Equal(new Dictionary<VMIdentifier, HostIdentifier> { { Vm1, H1 }, { Vm2, H2 } },
                Platform.GetVMsOwningHosts(Local, new[] { Vm1, Vm2, Vm("vm-404") }));
            var hostInfo = Platform.GetVMsOwningHostInfos(Local, new[] { Vm1 })[Vm1];
            Assert.Equal("esx-01", hostInfo.HostName);
            Assert.Equal(C1, hostInfo.Cluster);
            Assert.Equal(C1, Platform.GetHost(Local, H2).Cluster);
            Assert.Null(Platform.GetHost(Local, H3).Cluster);
            Assert.False(Platform.IsHostPartOfCluster(Local, H3));
            Assert.Equal(new[] { H1, H2 }, Platform.GetClustersHosts(Local, new[] { C1 })[C1]);
        }

        [Fact]
        public void DatastoresOfClustersAndHosts()
        {
            Assert.Equal(new[] { "Cluster-A" }, Controller.GetComputeResourcesFromDatastore(Local, Ds2).Select(cr => cr.DisplayName));
            Assert.Equal(new[] { H1 }, Platform.FilterHostsWithoutDatastores(Local, new[] { H1, H3 }));
            Assert.Equal(new[] { new BaseComputeResourceIdentifier(C1) },
                Controller.FilterComputeResourcesWithoutDatastores(Local, new List<BaseComputeResourceIdentifier> { new BaseComputeResourceIdentifier(C1), Standalone }));
            Assert.Equal(new[] { Ds1 }, Controller.GetOwningStoragePodsFromDatastore(Local, new List<DatastoreIdentifier> { Ds1, Ds2 }).Keys);
            Assert.Equal("NFS", Platform.GetDatastoresTypes(Local, new[] { Ds2 })[Ds2]);
            Assert.Equal(new[] { Ds1 }, Platform.GetVMsUsedDatastores(Local, new[] { Vm1 })[Vm1]);
        }

        [Fact]
        public void FoldersOfADatacenter()
        {
            Assert.Equal(new[] { "vm", "Apps" }, Controller.GetVirtualMachineFolderDisplayNames(Local, Dc).Select(folder => folder.Name));
            Assert.Equal(Dc, Controller.GetOwningDatacenterOfRecoveryFolder(Local, AppsFolder));
            Assert.Equal(new[] { Vm1 }, Controller.GetVmFolderById(Local, AppsFolder).VirtualMachines.Select(vm => vm.VMIdentifier));
            Assert.False(Controller.IsFolderExists(Local, Folder("group-v404")));
        }

        [Fact]
        public void VolumesByAttachmentLocationAndSerial()
        {
            Assert.Equal(Vm1Disk, Platform.GetVolume(Local, Vm1, Scsi01).DiskLocationParams);
            Assert.Equal(Scsi01, Platform.GetPlatformVMVolumes(Local, Vm1).Single().AttachmentInfo);
            Assert.Equal(Scsi01, Controller.GetDiskAttachementInfo(Local, Vm1, Vm1Disk));
            Assert.Null(Platform.GetVolume(Local, Vm1, new DiskAttachmentInfo(0, 2)));
            Assert.Single(Platform.GetVolumes(Local));

            SpecificDisk disk = Controller.GetSpecificDisk(Local, Vm1, Scsi01);
            Assert.Equal("6000c2910a4b7c2de3f455aa66bb77cc", disk.Serial);
            Assert.Equal(Vm1, Platform.GetOwningVM(Local, new SpecificDisk("6000C291-0A4B-7C2D-E3F4-55AA66BB77CC")));
        }

        [Fact]
        public void DisplayNames()
        {
            Assert.Equal(new Dictionary<VMIdentifier, string> { { Vm1, "web-01" }, { Vm2, "db-01" } },
                Controller.GetVirtualMachineDisplayNames(Local, new[] { Vm1, Vm2, Vm("vm-404") }));
            Assert.Equal("Cluster-A", Platform.GetClusterName(Local, C1));
            Assert.Equal(string.Empty, Controller.GetHostDisplayName(Local, Host("host-404")));
            Assert.Equal("DS-2", Platform.GetDatastoresNames(Local, new[] { Ds2 })[Ds2]);
            Assert.Equal("VM Network", Platform.GetNetworkName(Local, Net1));
        }

        [Fact]
        public void ResourcePoolsAndVApps()
        {
            var prod = Controller.GetDescendantResourcePools(Local, pool => pool.DisplayName == "Prod").Single();
            Assert.Equal(new[] { "Resources", "Prod" }, Controller.GetResourcePoolsByParentComputeResource(Local, Local, new BaseComputeResourceIdentifier(C1)).Select(pool => pool.DisplayName));
            Assert.True(Controller.IsVAppNameExistsInResourcePool(Local, prod.ResourcePoolIdentifier, "App1"));
            Assert.Equal(new BaseComputeResourceIdentifier(C1), Controller.GetComputeResourceByResourcePool(Local, prod.ResourcePoolIdentifier).ComputeResourceIdentifier);
            Assert.Equal(prod.VApps.Single().VAppIdentifier, Controller.GetOwningVappfromVM(Local, Vm1));
        }

        [Fact]
        public void CallersGetCopiesNotTheCachedEntities()
        {
            VirtualMachineReflection vm = Controller.GetVirtualMachineById(Local, Vm1);
            vm.DisplayName = "renamed";
            vm.Volumes.Clear();
            Controller.GetVmFolderById(Local, AppsFolder).VirtualMachines.Clear();

            Assert.Equal("web-01", Controller.GetVirtualMachineDisplayName(Local, Vm1));
            Assert.Single(Controller.GetVirtualMachineById(Local, Vm1).Volumes);
            Assert.Single(Controller.GetVmFolderById(Local, AppsFolder).VirtualMachines);
        }

        [Fact]
        public void RemoteSiteAnswersOnlyOnceAddedAndItsReflectionCached()
        {
            var remote = new SiteIdentifier(Guid.NewGuid());
            Assert.Throws<ReflectionLocksManagerException>(() => Platform.GetHostIdentifiers(remote));

            m_site.Cache.AddSite(remote);
            Assert.False(m_site.Cache.IsReflectionReady(remote));
            Assert.Throws<IxdavanException>(() => Platform.GetHostIdentifiers(remote));

            m_site.Reflections.SetCachedReflection(remote, new IndexedSiteReflection(Build()));
            Assert.Equal(3, Platform.GetTotalNumberOfHostsInSite(remote));

            m_site.Cache.RemoveSite(remote);
            Assert.False(m_site.Cache.IsReflectionReady(remote));
        }
    }
}

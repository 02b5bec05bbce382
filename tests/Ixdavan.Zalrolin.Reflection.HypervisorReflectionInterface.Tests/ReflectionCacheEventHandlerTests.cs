using System;
using System.IO;
using System.Linq;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host;
using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Vm;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Events.Internal.EventData;
using Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters;
using Xunit;
using static Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface.Tests.SiteInventory;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface.Tests
{
    public class ReflectionCacheEventHandlerTests
    {
        private readonly CachedSite m_site = new CachedSite();
        private IPlatformHypervisorReflectionCache Cache => m_site.Cache;
        private static Common.SiteControl.SiteIdentifier Local => CachedSite.Local;

        [Fact]
        public void VmPowerChangedPatchesTheCachedVmAndTellsPeers()
        {
            m_site.PowerState = vm => false;
            ((IPlatformVmReflectionUpdater)m_site.Handlers).VMPowerChanged(new VMPowerChangedEventArgs(Vm1));

            Assert.False(Cache.IsVMPoweredOn(Local, Vm1));
            Assert.Equal(Vm1, ((VirtualMachineReflection)m_site.SentToPeers.Single()).VMIdentifier);
        }

        [Fact]
        public void VmPowerUnreadableLeavesTheCacheAndPeersAlone()
        {
            ((IPlatformVmReflectionUpdater)m_site.Handlers).VMPowerChanged(new VMPowerChangedEventArgs(Vm1));

            Assert.True(Cache.IsVMPoweredOn(Local, Vm1));
            Assert.Empty(m_site.SentToPeers);
        }

        [Theory]
        [InlineData("entered", HostStatus.HOST_STATUS_MAINTENANCE_MODE)]
        [InlineData("entering", HostStatus.HOST_STATUS_IN_MAINTENANCE)]
        [InlineData("exited", HostStatus.HOST_STATUS_CONNECTED)]
        [InlineData("canceled", HostStatus.HOST_STATUS_CONNECTED)]
        public void HostMaintenanceModeSetsTheHostStatus(string change, HostStatus expected)
        {
            IHypervisorHostReflectionUpdater handlers = m_site.Handlers;
            handlers.HostEnteringMaintenanceMode(new HostEnteringMaintenanceModeEventArgs(H1));
            switch (change)
            {
                case "entered": handlers.HostEnteredMaintenanceMode(new HostEnteredMaintenanceModeEventArgs(H1)); break;
                case "exited": handlers.HostExitedMaintenanceMode(new HostExitedMaintenanceModeEventArgs(H1)); break;
                case "canceled": handlers.HostEnteringMaintenanceModeCanceled(new HostEnteringMaintenanceModeCanceledEventArgs(H1)); break;
            }

            Assert.Equal(expected, m_site.Cache.GetHostById(Local, H1).HostStatus);
            Assert.Equal(HostStatus.HOST_STATUS_CONNECTED, m_site.Cache.GetHostById(Local, H2).HostStatus);
        }

        [Fact]
        public void DatastoreRenamedIsPatchedAndOnlyARealChangeReachesPeers()
        {
            IHypervisorDatastoreReflectionUpdater handlers = m_site.Handlers;
            handlers.DatastoreNameChanged(new DatastoreNameChangedEventArgs(Ds2, "DS-2"));
            Assert.Empty(m_site.SentToPeers);

            handlers.DatastoreNameChanged(new DatastoreNameChangedEventArgs(Ds2, "NFS-Archive"));

            Assert.Equal("NFS-Archive", Cache.GetDatastoresNames(Local, new[] { Ds2 })[Ds2]);
            Assert.Equal("NFS-Archive", m_site.SentToPeers.Single().DisplayName);
            Assert.Equal(0, m_site.Rebuilds);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void VmFolderChangedAddsTheNewVmAndDropsOrKeepsTheRemovedOne(bool keepProtectedVms)
        {
            VMIdentifier vm3 = Vm("vm-102");
            m_site.FolderFetch = folder => new VmFolderReflection
            {
                FolderIdentifier = folder, DisplayName = "Apps", VirtualMachines = { VirtualMachine(vm3, "web-02", H2, folder) }
            };
            string tweaks = Path.GetTempFileName();
            File.WriteAllText(tweaks, "t_KeepProtectedVms=" + keepProtectedVms);
            try
            {
                Tweaks.Load(tweaks, null);
                ((IInternalPlatformVmReflectionUpdater)m_site.Handlers).VMFolderChanged(new VMFolderChangedEventArgs(AppsFolder));
            }
            finally
            {
                Tweaks.Load(null, null);
                File.Delete(tweaks);
            }

            Assert.Equal(H2, Cache.GetVMOwningHostIdentifier(Local, vm3));
            Assert.True(Cache.IsVMExistsInReflection(Local, vm3));
            Assert.False(Cache.IsVMExistsInReflection(Local, Vm1));
            Assert.Equal(keepProtectedVms, Cache.GetVMIdentifiers(Local).Contains(Vm1));
            Assert.Equal(keepProtectedVms ? 2 : 1, m_site.Cache.GetVmFolderById(Local, AppsFolder).VirtualMachines.Count);
        }

        [Fact]
        public void VmFolderThatCannotBeFetchedIsLeftToTheNextFullScan()
        {
            ((IInternalPlatformVmReflectionUpdater)m_site.Handlers).VMFolderChanged(new VMFolderChangedEventArgs(AppsFolder));

            Assert.True(m_site.WorkLocalEvent.WaitOne(0));
            Assert.True(Cache.IsVMExistsInReflection(Local, Vm1));
            Assert.Empty(m_site.SentToPeers);
        }

        [Fact]
        public void VmConfigurationChangedReplacesTheVmResolvingDatastoresByName()
        {
            FolderIdentifier askedFolder = null;
            m_site.VmFetch = (vm, folder, datastoreByName) =>
            {
                askedFolder = folder;
                VirtualMachineReflection fetched = VirtualMachine(vm, "web-01", H2, folder);
                fetched.Volumes.Add(new VMVolumeReflection { VMVolumeInfo = new VMVolumeInfo(vm, Vm1Disk, datastoreByName("DS-2"), 40960, null), AttachmentInfo = Scsi01 });
                return fetched;
            };

            ((IPlatformVmReflectionUpdater)m_site.Handlers).VMConfigurationChanged(new VMConfigurationChangedEventArgs(Vm1));

            Assert.Equal(AppsFolder, askedFolder);
            Assert.Equal(new[] { Ds2 }, Cache.GetVMsUsedDatastores(Local, new[] { Vm1 })[Vm1]);
            Assert.Equal(H2, Cache.GetVMOwningHostIdentifier(Local, Vm1));
        }

        [Fact]
        public void TopologyChangesRebuildTheLocalReflection()
        {
            HostIdentifier h4 = Host("host-13");
            m_site.Inventory = () =>
            {
                DatacenterFolderReflection inventory = Build();
                inventory.Datacenters[0].ComputeResources[0].Hosts.Add(HostReflection(h4, "esx-04"));
                inventory.Datacenters[0].Datastores.Add(new DatastoreReflection { DatastoreIdentifier = Datastore("datastore-22"), DisplayName = "DS-3" });
                return inventory;
            };
            IHypervisorHostReflectionUpdater handlers = m_site.Handlers;

            handlers.HostAdded(new HostAddedEventArgs(h4));

            Assert.Equal(1, m_site.Rebuilds);
            Assert.Equal(C1, Cache.GetHostOwningCluster(Local, h4));

            ((IHypervisorDatastoreReflectionUpdater)handlers).DatastoreAdded(new DatastoreAddedEventArgs(Datastore("datastore-22")));
            Assert.Equal(1, m_site.Rebuilds);
            ((IHypervisorDatastoreReflectionUpdater)handlers).DatastoreAdded(new DatastoreAddedEventArgs(Datastore("datastore-23")));
            Assert.Equal(2, m_site.Rebuilds);
        }
    }
}

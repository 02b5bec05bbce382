/*
 * Keeps this site's cached hypervisor reflection (datastores, VM folders, hosts and VMs) in step
 * with hypervisor events. A handler either asks the injected setter action for a full refresh, or
 * patches one entity through UpdateLocalReflection. That method takes this site's upgradeable
 * lock, runs the patch, re-wraps the datacenter folder in a new IndexedSiteReflection, drops back
 * from writer, and sends the changed entity to peers through the aggregator. Most patching
 * handlers return early when no local reflection is cached. When a VM folder cannot be refreshed
 * in place, the shared AutoResetEvent is set instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Ixdavan.Infra;
using Ixdavan.Infra.DataStructures;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Host;
using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Site;
using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Vm;
using Ixdavan.Zalrolin.Common.VirtualizationManager.EventData.Volume;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.HypervisorServices.InitialReflectionContext;
using Ixdavan.Zalrolin.Platform.Events.Internal.EventData;
using Ixdavan.Zalrolin.Platform.Events.ReflectionUpdaters;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface {
  /// <summary>
  /// Every handler is virtual, and the fields and UpdateLocalReflection are protected, so a
  /// subclass can override a single event and still reuse the lock-and-propagate path.
  /// </summary>
  public class HypervisorReflectionCacheEventHandlers : IPlatformSiteReflectionUpdater, IPlatformVmReflectionUpdater,
      IInternalPlatformVmReflectionUpdater, IPlatformVolumeReflectionUpdater, IPlatformNicReflectionUpdater,
      IHypervisorHostReflectionUpdater, IHypervisorDatastoreReflectionUpdater {
    private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Holds the local IndexedSiteReflection that the handlers read and replace, including the
    /// ContainsLocalReflection check most handlers make first.
    /// </summary>
    protected readonly ICachedReflections<IndexedSiteReflection> m_cachedReflections;
    protected readonly IHypervisorProxy m_hypervisorProxy;
    /// <summary>
    /// Invoked for coarse events (datastore added or removed, host and cluster changes) in place of
    /// patching one entity; what it rebuilds is decided by whoever supplies it.
    /// </summary>
    protected readonly Action m_localCacheReflectionSetterFunc;
    protected readonly IReflectionLocksManager m_reflectionLocksManager;

    protected readonly SiteIdentifier m_thisSiteIdentifier;
    /// <summary>
    /// Receives each non-null entity returned by an update delegate so peers get the change.
    /// </summary>
    protected readonly IVCenterUpdatesAggregator m_vCenterUpdatesAggregator;
    /// <summary>
    /// Set when a VM folder change cannot be applied here: the folder is unknown, its datacenter is
    /// unknown, or three fetches failed.
    /// </summary>
    protected readonly AutoResetEvent m_workLocalEvent;

    public HypervisorReflectionCacheEventHandlers(IHypervisorProxy hypervisorProxy,
        ICachedReflections<IndexedSiteReflection> cachedReflections,
        IReflectionLocksManager reflectionLocksManager,
        SiteIdentifier thisSiteIdentifier,
        IVCenterUpdatesAggregator vCenterUpdatesAggregator,
        AutoResetEvent workLocalEvent,
        Action localCacheReflectionSetterFunc) {
      m_hypervisorProxy = hypervisorProxy;
      m_cachedReflections = cachedReflections;
      m_reflectionLocksManager = reflectionLocksManager;
      m_thisSiteIdentifier = thisSiteIdentifier;
      m_vCenterUpdatesAggregator = vCenterUpdatesAggregator;
      m_workLocalEvent = workLocalEvent;
      m_localCacheReflectionSetterFunc = localCacheReflectionSetterFunc;
    }

    public virtual void DatastoreAdded(DatastoreAddedEventArgs args) {
      DatastoreIdentifier datastore = args.DatastoreIdentifier;

      // A datastore already indexed needs no refresh, so a repeated add event only logs.
      if (m_cachedReflections.GetLocalReflection().GetDatastoreById(datastore) != null) {
        s_logger.Info("Called, but datastore already exists - ignoring");
        return;
      }

      s_logger.Info("Datastore {0} added - update reflection", datastore.InternalDatastoreName);
      m_localCacheReflectionSetterFunc();
    }

    public virtual void DatastoreNameChanged(DatastoreNameChangedEventArgs args) {
      DatastoreIdentifier datastoreIdentifier = args.DatastoreIdentifier;
      string name = args.Name;

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      // A null result from the delegate still re-wraps the cached reflection but sends nothing to
      // peers; here null covers both an unknown datastore and an unchanged name.
      UpdateLocalReflection<DatastoreReflection>(delegate {
        DatastoreReflection datastoreReflection = m_cachedReflections.GetLocalReflection().GetDatastoreById(datastoreIdentifier);
        if (datastoreReflection == null) {
          s_logger.Warn("Did not find a datastore matching the one changed: {0}", datastoreIdentifier.InternalDatastoreName);
          return null;
        }

        if (datastoreReflection.DisplayName.Equals(name)) {
          return null;
        }

        s_logger.Info("Datastore {0} name changed from {1} to {2} - update reflection", datastoreIdentifier.InternalDatastoreName, datastoreReflection.DisplayName, name);
        datastoreReflection.DisplayName = name;
        return datastoreReflection;
      });
    }

    public virtual void DatastoreRemoved(DatastoreRemovedEventArgs args) {
      DatastoreIdentifier datastore = args.DatastoreIdentifier;

      s_logger.Info("Datastore {0} removed - update reflection", datastore.InternalDatastoreName);

      // Logging happens before this check, so the removal is logged even when no refresh follows.
      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      m_localCacheReflectionSetterFunc();
    }

    public virtual void FolderNameChanged(FolderNameChangedEventArgs args) {
      FolderIdentifier folderidentifier = args.Folderidentifier;
      string name = args.Name;

      s_logger.Info("Folder {0} name changed to {1} - updating reflection", folderidentifier.InternalFolderName, name);

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      // T is inferred as VmFolderReflection from the delegate's return type.
      UpdateLocalReflection(delegate {
        VmFolderReflection vmFolderReflection = m_cachedReflections.GetLocalReflection().GetVmFolderById(folderidentifier);
        if(vmFolderReflection != null) {
          vmFolderReflection.ChangeName(name);
          return vmFolderReflection;
        }

        s_logger.Warn("Did not find a folder matching the one that changed: {0}", folderidentifier.InternalFolderName);
        return null;
      });
    }

    public virtual void HostAdded(HostAddedEventArgs args) {
      HostIdentifier host = args.Host;

      // Host and cluster topology events skip the ContainsLocalReflection check and ask for a full
      // refresh unconditionally.
      s_logger.Info("Host {0} added - update reflection", host.InternalHostName);
      m_localCacheReflectionSetterFunc();
    }

    public virtual void HostRemoved(HostRemovedEventArgs args) {
      HostIdentifier host = args.Host;

      s_logger.Info("Host {0} removed - update reflection", host.InternalHostName);
      m_localCacheReflectionSetterFunc();
    }

    public virtual void HostUpdated(HostUpdatedEventArgs args) {
      HostIdentifier host = args.Host;

      s_logger.Info("Host {0} updated - update reflection", host.InternalHostName);
      m_localCacheReflectionSetterFunc();
    }

    public virtual void ClusterUpdated(ClusterUpdatedEventArgs args) {
      ClusterIdentifier cluster = args.Cluster;

      s_logger.Info("Cluster {0} updated - update reflection", cluster.InternalName);
      m_localCacheReflectionSetterFunc();
    }

    public virtual void HostVMsChanged(HostVMsChangedEventArgs args) {
      HostIdentifier host = args.Host;
      List<VMIdentifier> vms = args.Vms;

      s_logger.Info("Host {0} Vms have changed - update reflection", host.InternalHostName);

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      UpdateLocalReflection(delegate {
        HostReflection hostReflection = m_cachedReflections.GetLocalReflection().GetHostById(host);
        if(hostReflection != null) {
          // Union keeps the event's VMs first and appends recorded ones not already present, so
          // this handler only adds associations and never drops one. For example, recorded [a, b]
          // and event [b, c] give [b, c, a].
          IEnumerable<VMIdentifier> unifiedVmIdentifiers = vms.Union(hostReflection.AssociatedVMIdentifiers).Distinct();
          hostReflection.AssociatedVMIdentifiers = unifiedVmIdentifiers.ToList();
          return hostReflection;
        }

        s_logger.Warn("Did not find Hosts matching the one changed: {0}", host.InternalHostName);
        return null;
      });
    }

    public virtual void VMConfigurationChanged(VMConfigurationChangedEventArgs args) {
      VMIdentifier vm = args.VMIdentifier;

      s_logger.Info("Vm {0} Configuration has changed - updating reflection", vm.InternalVmName);
      VMReflectionChanged(vm);
    }

    public virtual void VMConnectivityChanged(VMConnectivityChangedEventArgs args) {
      VMIdentifier vm = args.VMIdentifier;
      bool isConnectedToVC = args.IsConnectedToVC;

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      s_logger.Info("vm {0} connectivity changed to {1} - update reflection", args.VMIdentifier, isConnectedToVC);

      // Only the connectivity flag changes; the rest of the VM reflection is left as cached.
      UpdateLocalReflection(delegate {
        VirtualMachineReflection virtualMachineReflection = m_cachedReflections.GetLocalReflection().GetVirtualMachineById(vm);
        if(virtualMachineReflection != null) {
          virtualMachineReflection.IsConnectedToVC = isConnectedToVC;

          return virtualMachineReflection;
        }

        s_logger.Warn("Didn't find a VM matching the one changed vm: {0}", vm.InternalVmName);
        return null;
      });
    }

    /// <summary>
    /// Refreshes a whole VM folder subtree from the hypervisor and swaps it into the cache, either
    /// keeping vanished VMs flagged as removed or replacing outright, depending on the
    /// KeepProtectedVms tweak.
    /// </summary>
    public virtual void VMFolderChanged(VMFolderChangedEventArgs args) {
      FolderIdentifier folderIdentifier = args.FolderIdentifier;

      s_logger.Info("VMFolder {0} changed - update reflection", folderIdentifier);

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      // Folder, owning datacenter and host list are read from the current cache outside any write
      // lock; they are only inputs to the hypervisor query.
      IndexedSiteReflection localReflection = m_cachedReflections.GetLocalReflection();

      VmFolderReflection folderReflection = localReflection.GetVmFolderById(folderIdentifier);
      if(folderReflection == null) {
        s_logger.Warn("changed vm folder not found {0}", folderIdentifier);
        // An unknown folder cannot be patched in place, so the work is handed to whatever waits on
        // the event.
        m_workLocalEvent.Set();
        return;
      }

      DatacenterIdentifier datacenterIdentifier = localReflection.GetOwningDatacenter(folderIdentifier);
      if (datacenterIdentifier == null) {
        s_logger.Warn("owning datacenter not found for changed folder folder={0}", folderIdentifier);
        m_workLocalEvent.Set();
        return;
      }

      // Passed to the proxy together with a context built from the current reflection.
      List<HostReflection> hostReflections = localReflection.GetDescendantHosts();
      // Allows up to three fetch attempts. A change-during-read error waits 1000 ms and any other
      // error waits 100 ms. In a do-while, continue jumps to the condition, so after the third
      // failure retries is 3 and the loop exits.
      int retries = 0;
      do
      {
        VmFolderReflection newReflection;

        try {
          newReflection = m_hypervisorProxy.GetVmFolderReflection(folderIdentifier, datacenterIdentifier,
              hostReflections, new VCenterInitialReflectionContext(localReflection));
        }
        catch (VCenterConnectionLayer.GetVmInfoDuringChangeException e) {
          s_logger.Warn("failed to get VM reflection while vcenter database changed. Error={0}", e.Message);
          retries++;
          Thread.Sleep(1000);
          continue;
        }
        catch (Exception e) {
          s_logger.Error(e, "Failed refresh VMFolder reflection");
          retries++;
          Thread.Sleep(100);
          continue;
        }

        // The tweak is read on each refresh, inside the write lock.
        UpdateLocalReflection(delegate {
          bool shouldKeepProtectedVms = Ixdavan.Infra.Tweaks.Get<ZTweaksRepository>().KeepProtectedVms.Value;
          if (shouldKeepProtectedVms) {
            MergeFolders(folderReflection, newReflection);
          } else {
            s_logger.Info("skip keep protected vms");
            // Outright replacement drops any VM the hypervisor no longer reports under this
            // folder.
            folderReflection.Replace(newReflection);
          }

          return folderReflection;
        });

        // Leaving on success keeps retries below 3, so the failure branch below does not run.
        break;
      }
      while (retries < 3);

      // Reached only when all three attempts threw; the event is set so the folder is handled
      // elsewhere.
      if(retries == 3) {
        s_logger.Warn("Failed fetching {0} times the new information for VmFolder {1}", retries,
            folderIdentifier.InternalFolderName);
        m_workLocalEvent.Set();
      }
    }

    /// <summary>
    /// Replaces the previous folder's contents with the new ones, but carries over VMs that existed
    /// anywhere in the old tree and nowhere in the new tree. Those VMs are marked Removed and
    /// appended to newFolder's top-level VM list, whatever subfolder they were in. For example, old
    /// {a, sub:{b}} and new {a} give b, flagged, directly under newFolder.
    /// </summary>
    private void MergeFolders(VmFolderReflection previousFolder, VmFolderReflection newFolder) {
      // Taken before Replace, which overwrites previousFolder's contents.
      Dictionary<VMIdentifier, VirtualMachineReflection> virtualMachines = GetAllVirtualMachinesInsideFolder(previousFolder);
      previousFolder.Replace(newFolder);

      Dictionary<VMIdentifier, VirtualMachineReflection> newVirtualMachines
        =  GetAllVirtualMachinesInsideFolder(newFolder);

      // Membership is decided by VM identifier only, across the whole flattened new tree.
      var vmsToKeep = virtualMachines.Where(vm => !newVirtualMachines.ContainsKey(vm.Key));

      foreach (KeyValuePair<VMIdentifier, VirtualMachineReflection> vmToKeep in vmsToKeep) {
        VirtualMachineReflection vm = vmToKeep.Value;
        vm.Removed = true;
        newFolder.VirtualMachines.Add(vm);
        s_logger.Info($"keep vm {vmToKeep.Key} in reflection as exists = false");
      }
    }
    
    /// <summary>
    /// Flattens a folder tree into one dictionary keyed by VM identifier: the folder's own VMs
    /// first, then each nested folder, recursively merged with Union. Identifiers are expected to
    /// be unique within a folder's list, since ToDictionary rejects a repeated key.
    /// </summary>
    private Dictionary<VMIdentifier, VirtualMachineReflection> GetAllVirtualMachinesInsideFolder(
      VmFolderReflection vmFolderReflection) {
      Dictionary<VMIdentifier, VirtualMachineReflection> vms 
        = vmFolderReflection.VirtualMachines.ToDictionary(
          vm => vm.VMIdentifier,
          vm => vm);

      return vmFolderReflection.VmFolders.Aggregate(                 
        vms,
        (current, nestedFolder) => current.Union(GetAllVirtualMachinesInsideFolder(nestedFolder))
          .ToDictionary(k => k.Key, v => v.Value));
    }

    public virtual void VMIpChanged(VMIpChangedEventArgs args) {
      VMIdentifier vm = args.VMIdentifier;
      string ip = args.IP;

      s_logger.Info("VM IP changed vm={0} string={1}", vm, ip);

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      // A VM deleted after the event fired is skipped rather than queried for NICs.
      if (!m_hypervisorProxy.IsVMExists(vm))
      {
        s_logger.Info("vm={0} doesn't exist - probably was removed. ignoring", vm);
        return;
      }

      // NICs are fetched outside the lock. The delegate then replaces the cached VM's NIC list
      // wholesale, so NICs absent from this result disappear.
      List<VNicReflection> vNicReflections = m_hypervisorProxy.GetVNicsReflections(vm);

      UpdateLocalReflection(delegate {
        VirtualMachineReflection virtualMachineReflection = m_cachedReflections.GetLocalReflection().GetVirtualMachineById(vm);
        if(virtualMachineReflection != null) {
          virtualMachineReflection.VirtualNics.Clear();
          virtualMachineReflection.VirtualNics.AddRange(vNicReflections);

          return virtualMachineReflection;
        }

        s_logger.Warn("Didn't find a VM matching the one with the changed IP. Its name is: {0}", vm.InternalVmName);
        return null;
      });
    }

    public virtual void VMPowerChanged(VMPowerChangedEventArgs args) {
      VMIdentifier vm = args.VMIdentifier;

      s_logger.Info("Vm {0} Power has changed - updating reflection", vm.InternalVmName);

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      bool isVMPowered;

      // If the power state cannot be read, the event is dropped and the cache is left unchanged.
      try {
        isVMPowered = m_hypervisorProxy.IsVMOn(vm);
      } catch (Exception) {
        s_logger.Info("Virtual machine {0} runtime info cannot be fetched", vm);
        return;
      }

      UpdateLocalReflection<VirtualMachineReflection>(delegate {
        VirtualMachineReflection virtualMachineReflection = m_cachedReflections.GetLocalReflection().GetVirtualMachineById(vm);
        if(virtualMachineReflection != null) {
          virtualMachineReflection.IsVMPowered = isVMPowered;
          return virtualMachineReflection;
        }

        s_logger.Warn("Did not find a VM matching the one changed. Its name is: {0}", vm.InternalVmName);
        return null;
      });
    }

    /// <summary>
    /// VM add, remove, vMotion and snapshot-restore events make no change to the cache in this
    /// class.
    /// </summary>
    public virtual void VmAdded(VMAddedEventArgs args) { }

    public virtual void VmRemoved(VMRemovedEventArgs args) { }

    public virtual void VMotion(VMotionEventArgs args) { }

    public virtual void VmWasRestoredToSnapshot(VmWasRestoredToSnapshotEventArgs args) { }

    /// <summary>
    /// Handles the event the same way as a configuration change, by re-reading the whole VM.
    /// </summary>
    public virtual void VMVolumesChanged(VMVolumesChangedEventArgs args) {
      VMIdentifier vm = args.VMIdentifier;

      s_logger.Info("Vm {0} volumes datastore had changed - updating reflection", vm.InternalVmName);
      VMReflectionChanged(vm);
    }

    public virtual void VMVolumesDatastoreChanged(VMVolumesDatastoreChangedEventArgs args) {
      VMIdentifier vm = args.VMIdentifier;

      s_logger.Info("Vm {0} volumes have changed - updating reflection", vm.InternalVmName);
      VMReflectionChanged(vm);
    }

    /// <summary>
    /// Shared by configuration and volume events. It re-reads one VM from the hypervisor, using the
    /// cached owning folder and guest computer name as query inputs, and replaces the cached
    /// reflection in place. A VM that is not cached is only logged.
    /// </summary>
    protected virtual void VMReflectionChanged(VMIdentifier vm) {
      s_logger.Info("Vm {0} reflection has changed - updating reflection", vm.InternalVmName);

      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      IndexedSiteReflection localReflection = m_cachedReflections.GetLocalReflection();
      VirtualMachineReflection vmReflection = localReflection.GetVirtualMachineById(vm);
      
      if (vmReflection != null) {
        DatacenterIdentifier datacenterIdentifier = localReflection.GetOwningDatacenter(vm);
        // Maps datastore names to identifiers within the VM's datacenter. The lambda below indexes
        // this map directly, so a name missing from it throws KeyNotFoundException wherever the
        // proxy invokes the lambda.
        Dictionary<string, DatastoreIdentifier> datastoreNameMapping
          = localReflection.GetDatacenterDatastoreNameMapping(datacenterIdentifier);

        VirtualMachineReflection newVirtualMachineReflection;
        try {
          newVirtualMachineReflection = m_hypervisorProxy.GetVmReflectionSingleQuery(vm, vmReflection.OwningFolder,
              ds => datastoreNameMapping[ds], vmReflection.GuestComputerName);
        }
        catch (Exception) {
          s_logger.Info("Virtual machine {0} configuration info cannot be fetched", vm.InternalVmName);
          return;
        }

        UpdateLocalReflection(delegate {
          // Looked up again inside the write lock before Replace, so the cached object that is
          // returned is the one sent to peers.
          vmReflection = localReflection.GetVirtualMachineById(vm);
          vmReflection.Replace(newVirtualMachineReflection);
          return vmReflection;
        });
      } else {
        s_logger.Warn("Did not find a VM matching the one changed. Its name is: {0}", vm.InternalVmName);
      }
    }

    public virtual void HostEnteredMaintenanceMode(HostEnteredMaintenanceModeEventArgs args) {
      HostIdentifier host = args.HostIdentifier;

      s_logger.Info("Host {0} entered maintenance mode - updating reflection", host.InternalHostName);
      // Entered maps to MAINTENANCE_MODE, entering maps to IN_MAINTENANCE, and both exited and
      // canceled map back to CONNECTED.
      SetHostMaintenanceMode(host, HostStatus.HOST_STATUS_MAINTENANCE_MODE);
    }

    public virtual void HostExitedMaintenanceMode(HostExitedMaintenanceModeEventArgs args) {
      HostIdentifier host = args.HostIdentifier;

      s_logger.Info("Host {0} exited maintenance mode - updating reflection", host.InternalHostName);
      SetHostMaintenanceMode(host, HostStatus.HOST_STATUS_CONNECTED);
    }

    public virtual void HostEnteringMaintenanceMode(HostEnteringMaintenanceModeEventArgs args) {
      HostIdentifier host = args.HostIdentifier;

      s_logger.Info("Host {0} entering maintenance mode - updating reflection", host.InternalHostName);
      SetHostMaintenanceMode(host, HostStatus.HOST_STATUS_IN_MAINTENANCE);
    }

    public virtual void HostEnteringMaintenanceModeCanceled(HostEnteringMaintenanceModeCanceledEventArgs args) {
      HostIdentifier host = args.HostIdentifier;

      s_logger.Info("Host {0} entering maintenance mode cancel - updating reflection", host.InternalHostName);
      SetHostMaintenanceMode(host, HostStatus.HOST_STATUS_CONNECTED);
    }

    /// <summary>
    /// Sets only the host's status field, leaving its other data as cached.
    /// </summary>
    private void SetHostMaintenanceMode(HostIdentifier host, HostStatus hostStatus) {
      if(!m_cachedReflections.ContainsLocalReflection()) {
        return;
      }

      UpdateLocalReflection<HostReflection>(delegate {
        HostReflection hostReflection = m_cachedReflections.GetLocalReflection().GetHostById(host);
        if(hostReflection != null) {
          hostReflection.HostStatus = hostStatus;
          return hostReflection;
        }

        s_logger.Warn("Did not find Hosts matching the one changed: {0}", host.InternalHostName);
        return null;
      });
    }

    /// <summary>
    /// Runs updateAction under this site's upgradeable lock; the action mutates cached objects in
    /// place. The cache is then always given a new IndexedSiteReflection over the same datacenter
    /// folder, even when the action returns null, so the index wrapper is rebuilt from the mutated
    /// tree. The lock is downgraded from writer before peers are notified, so the notification runs
    /// without the exclusive write hold.
    /// </summary>
    protected void UpdateLocalReflection<T>(Func<T> updateAction)
        where T : BaseVCenterEntityReflection, ICopyable<T> {
      using (Ixdavan.Infra.Concurrency.Locks.IReaderWriterLockWrapper writeLock = m_reflectionLocksManager.GetUpgradeToWriterLock(m_thisSiteIdentifier)) {
        T updatedReflection = updateAction();

        m_cachedReflections.SetLocalCachedReflection(new IndexedSiteReflection(m_cachedReflections.GetLocalReflection().DatacenterFolder));
        writeLock.DowngradeFromWriterLock();

        // Null means nothing changed or the entity was not found, so peers are not notified.
        if(updatedReflection != null) {
          m_vCenterUpdatesAggregator.UpdateEntityReflectionInPeers(updatedReflection);
        }
      }
    }


    /// <summary>
    /// Site name and volume events are accepted but change nothing in this class.
    /// </summary>
    public virtual void SiteNameChanged(SiteNameChangedEventArgs args) { }

    public virtual void VolumeAdded(VolumeAddedEventArgs args) { }

    public virtual void VolumeRemoved(VolumeRemovedEventArgs args) { }

    public virtual void VolumeResized(VolumeResizedEventArgs args) { }

    /// <summary>
    /// NIC add and remove events change nothing here; cached NIC lists are refreshed through
    /// VMIpChanged.
    /// </summary>
    public virtual void NicAdded(NicAddedEventArgs args) {
    }

    public virtual void NicRemoved(NicRemovedEventArgs args) {
    }
  }
}

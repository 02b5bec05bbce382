/*
 * Reads vCenter inventory through the connector held in m_basicsConnector and turns it into plain
 * arrays, dictionaries and entity-information objects for callers of IBasics. Most bulk readers
 * send the connector a map from managed-object type to property names. They then read each
 * returned row by position: the object reference comes first, then the requested properties in the
 * order listed. Property collectors and task collectors are handed out here, and callers are
 * expected to return them through the matching destroy methods. EnableHostVMotion relies on the
 * per-host list of NIC device names in m_disabledVMotionHostNics having been stored beforehand,
 * and it always clears that list afterwards.
 */
using Vim25Api;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Ixdavan.Zalrolin.Common;
using System.Linq;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.Extensions;
using VCenterConnectionLayer.EntityInformation;
using VCenterConnectionLayer.Constants;

namespace VCenterConnectionLayer
{
  public partial class Basics : IBasics
  {
    #region IBasics Members

    /// <summary>
    /// Re-selects for vMotion every standard-switch candidate NIC whose device name is in the list
    /// stored for this host under hostMor.Value. If no list is stored, nothing is re-enabled. The
    /// finally block removes the stored list even when the lookup or a selection throws, so a
    /// second call for the same host does nothing until a new list is stored.
    /// </summary>
    public void EnableHostVMotion(ManagedObjectReference hostMor)
    {
      List<string> disabledHostVMotionNics;
      try
      {
        var configMgr = GetHostConfigManager(hostMor);
        var virtualNicManager = configMgr.virtualNicManager;
        var vMotionNics = GetVMotionNics(configMgr);

        // If the key is absent, TryGetValue leaves the list null and the loop below is skipped.
        m_disabledVMotionHostNics.TryGetValue(hostMor.Value, out disabledHostVMotionNics);
        if (disabledHostVMotionNics != null)
        {
          // vMotionNics is a deferred Where query, so the candidate property is filtered only as
          // this loop enumerates it.
          foreach (var hostVirtualNic in vMotionNics)
          {
            if (disabledHostVMotionNics.Contains(hostVirtualNic.device))
            {
              s_logger.Info($"trying to enable nic {hostVirtualNic.device} for host {hostMor}", "EnableHostVMotion");
              m_basicsConnector.SelectVnicForNicType(virtualNicManager, "vmotion", hostVirtualNic.device);
              s_logger.Info($"nic {hostVirtualNic.device} for host {hostMor} is enabled", "EnableHostVMotion");
            }
          }
        }
      }
      finally
      {
        m_disabledVMotionHostNics.TryRemove(hostMor.Value, out disabledHostVMotionNics);
      }
    }

    /// <summary>
    /// Reads the host vMotion system's candidate virtual NICs through this class's
    /// GetDynamicProperty, which reports a null result through Error. It keeps only NICs whose spec
    /// has no distributed virtual port, which means NICs on standard switches.
    /// </summary>
    private IEnumerable<HostVirtualNic> GetVMotionNics(HostConfigManager configMgr)
    {
      var vmotionSystem = configMgr.vmotionSystem;
      var candidateVnic = GetDynamicProperty<HostVirtualNic[]>(vmotionSystem, "netConfig.candidateVnic");
      return candidateVnic.Where(t => t.spec.distributedVirtualPort == null);
    }

    /// <summary>
    /// Finds every ClusterComputeResource below the datacenter's hostFolder, not only its direct
    /// children.
    /// </summary>
    public ManagedObjectReference[] GetClusters(ManagedObjectReference datacenterMor)
    {
      var hostFolder = m_basicsConnector.GetMoRefProp(datacenterMor, "hostFolder");
      return ConvertResultToArray(m_basicsConnector.GetDecendentMoRefs(hostFolder, "ClusterComputeResource"));
    }

    public ManagedObjectReference[] GetDatastores(ManagedObjectReference dcmor)
    {
      // Returns the datacenter's datastore property as is, with no Error report when it is null;
      // compare GetDynamicProperty below.
      return m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(dcmor, "datastore");
    }

    /// <summary>
    /// Fetches the summary property for all given datastores in one connector call. A null result
    /// becomes an empty list, so callers can always enumerate the return value.
    /// </summary>
    public IEnumerable<DatastoreSummary> GetDatastoresSummary(IEnumerable<ManagedObjectReference> datastoreMors)
    {
      var dataObjects = m_basicsConnector.GetDynamicPropertyForMultipleObjectsAsList<DatastoreSummary>(datastoreMors, "summary", true);
      return dataObjects ?? new List<DatastoreSummary>();
    }

    /// <summary>
    /// Walks the datastore folder tree, requesting only summary for Datastore objects. Each row is
    /// therefore [reference, summary]. Dictionary.Add throws if the same reference comes back
    /// twice.
    /// </summary>
    public Dictionary<ManagedObjectReference, DatastoreSummary> GetDatastoresSummary(ManagedObjectReference datastoreFolder)
    {
      var results = new Dictionary<ManagedObjectReference, DatastoreSummary>();
      var returnedProperties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        datastoreFolder,
        new Dictionary<String, String[]> { { "Datastore", new String[] { "summary" } } },
        TraversalFlags.FullTraversal).ToArray();
      foreach (var properties in returnedProperties)
      {
        var childArray = (Array)properties;
        ManagedObjectReference moRef = (ManagedObjectReference)childArray.GetValue(0);
        DatastoreSummary summary = (DatastoreSummary)childArray.GetValue(1);
        results.Add(moRef, summary);
      }

      return results;
    }

    /// <summary>
    /// Reports a missing root folder through Error, then returns the connector's value.
    /// </summary>
    public ManagedObjectReference GetRootFolder()
    {
      var rootFolder = m_basicsConnector.GetRootFolder();
      if (rootFolder == null)
      {
        Error("Failed to get root folder");
      }

      return rootFolder;
    }

    /// <summary>
    /// The local is named rootFolder but holds the reference returned by GetVCenterSettings; a null
    /// result is reported the same way as in GetRootFolder.
    /// </summary>
    public ManagedObjectReference GetVCenterSettings()
    {
      var rootFolder = m_basicsConnector.GetVCenterSettings();
      if (rootFolder == null)
      {
        Error("Failed to get settings");
      }

      return rootFolder;
    }

    /// <summary>
    /// Fetches a single property and reports a null value through Error. When T is a non-nullable
    /// value type, result == null is always false, so the check never fires.
    /// </summary>
    public T GetDynamicProperty<T>(ManagedObjectReference parent, String name)
    {
      var result = m_basicsConnector.GetDynamicProperty<T>(parent, name);
      if (result == null)
      {
        Error("Failed to get dynamic property {0}", name);
      }

      return result;
    }

    /// <summary>
    /// Same lookup as GetDynamicProperty but without the null report, for properties that may
    /// legitimately be unset.
    /// </summary>
    public T GetDynamicPropertyOrNull<T>(ManagedObjectReference parent, String name)
    {
      return m_basicsConnector.GetDynamicProperty<T>(parent, name);
    }

    /// <summary>
    /// Reads only the folder's childEntity property, so it returns the direct children and not
    /// deeper levels. It takes the first returned object and that object's first property, which is
    /// the only property requested.
    /// </summary>
    public ManagedObjectReference[] GetFolderDescendants(ManagedObjectReference folderMor)
    {
      var gidResult = m_basicsConnector.GetObjectProperties(null, folderMor, new[] { "childEntity" });
      var propSet = gidResult[0].propSet;
      return (ManagedObjectReference[])propSet[0].val;
    }

    /// <summary>
    /// On the 4.0 API the connector's shared collector is returned. On later APIs a separate
    /// collector is created from it, which the caller should release with
    /// DestroyPropertyCollectorIfPossible.
    /// </summary>
    public ManagedObjectReference GetOrCreatePropertyCollector()
    {
      if (IsApiVersion40())
      {
        return m_basicsConnector.PropertyCollector;
      }

      return m_basicsConnector.CreatePropertyCollector(m_basicsConnector.PropertyCollector);
    }

    /// <summary>
    /// Mirrors GetOrCreatePropertyCollector: nothing is destroyed for null, on the 4.0 API, or when
    /// the argument is the shared collector.
    /// </summary>
    public void DestroyPropertyCollectorIfPossible(ManagedObjectReference propertyCollector)
    {
      if (propertyCollector == null || IsApiVersion40())
      {
        return;
      }

      // Compares type and Value rather than references, because an equal reference to the shared
      // collector may be a different object instance.
      if (m_basicsConnector.PropertyCollector.type == propertyCollector.type && m_basicsConnector.PropertyCollector.Value == propertyCollector.Value)
      {
        return;
      }

      m_basicsConnector.DestroyPropertyCollector(propertyCollector);
    }

    /// <summary>
    /// An empty TaskFilterSpec sets no filter criteria; release the result with
    /// DestroyTasksCollector.
    /// </summary>
    public ManagedObjectReference CreateCollectorForTasks()
    {
      return m_basicsConnector.CreateCollectorForTasks(new TaskFilterSpec());
    }

    public void DestroyTasksCollector(ManagedObjectReference tasksCollector)
    {
      if (tasksCollector == null)
        return;
      m_basicsConnector.DestroyCollector(tasksCollector);
    }

    /// <summary>
    /// Registers the .vmx file into vmFolder on the given host, using the host's resource pool. It
    /// then reads the task's info and returns its result as the new VM reference. A
    /// VMwareFaultException is passed to HandleVMwareFault and null is returned.
    /// </summary>
    public ManagedObjectReference RegisterVM(ManagedObjectReference vmFolder, string vmxPathWithDatastore, string vmName, ManagedObjectReference host)
    {
      try
      {
        var task = m_basicsConnector.RegisterVmTask(vmFolder, vmxPathWithDatastore, vmName, GetHostResourcePool(host), host);
        var taskInfo = m_basicsConnector.GetDynamicProperty<TaskInfo>(task, "info");
        return (ManagedObjectReference)taskInfo.result;
      }
      catch (VMwareFaultException e)
      {
        HandleVMwareFault("Failed to create " + vmName, e);
        return null;
      }
    }

    public void UnregisterVM(ManagedObjectReference vm)
    {
      m_basicsConnector.UnregisterVM(vm);
    }

    /// <summary>
    /// Logs the current user's effective role ids on the root folder, then checks them for the
    /// Administrator role id.
    /// </summary>
    public bool IsCurrentUserAdministrator()
    {
      var effectiveRoles = GetEffectiveRoleOfRootFolder();
      s_logger.Info("Effective Roles of current user {0}", effectiveRoles.ListAsString(", "));
      return effectiveRoles.Contains((int)RoleIds.Administrator);
    }

    #endregion IBasics Members

    #region private methods

    /// <summary>
    /// Returns raw rows for VMs, vApps and folders under vmFolder; callers cast each row to
    /// object[] and read it by position. VirtualApp rows are [reference, name, parentFolder,
    /// parent, config, vAppConfig, owner, parentVApp].
    /// </summary>
    protected object[] GetEntitiesInVmFolder(ManagedObjectReference vmFolder)
    {
      return m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        vmFolder,
        new Dictionary<String, String[]>
        {
          { c_entityVirtualMachineType, s_vmEntityFields },
          { "VirtualApp", new String[] { "name", "parentFolder", "parent", "config", "vAppConfig", "owner", "parentVApp" } },
          { "Folder", new String[] { "name", "parent"} },
        },
        TraversalFlags.FullTraversalWithoutFolders).ToArray();
    }

    /// <summary>
    /// Collects the VMs that the entity factory rejects, which means a missing config or a missing
    /// uuid/instanceUuid while resilient reflection is off. When that tweak is on, the factory
    /// never returns null, so this list is always empty.
    /// </summary>
    public List<ManagedObjectReference> GetUnknownVms(ManagedObjectReference vmFolder)
    {
      var unknownVms = new List<ManagedObjectReference>();
      var properties = GetEntitiesInVmFolder(vmFolder);
      foreach (var childObj in properties)
      {
        var childArray = (object[])childObj;
        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        if (mor.type.Equals(c_entityVirtualMachineType))
        {
          var vmEi = CreateVirtualMachineEntityInformationFromEntityFields(childArray);
          if (vmEi != null)
          {
            continue;
          }
          unknownVms.Add(mor);
        }
      }
      return unknownVms;
    }

    /// <summary>
    /// Builds entity information for every VM, vApp and folder row under vmFolder. VMs and vApps
    /// with missing configuration are skipped (see the factory for the VM rules). Rows of any other
    /// type are ignored.
    /// </summary>
    public IEnumerable<BasicEntityInformation> GetVMFolderDescendantEntityInformation(ManagedObjectReference vmFolder)
    {
      var entitiesInformation = new List<BasicEntityInformation>();
      var properties = GetEntitiesInVmFolder(vmFolder);
      foreach (var childObj in properties)
      {
        var childArray = (object[])childObj;
        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        string name = (string)childArray.GetValue(1);

        if (mor.type.Equals(c_entityVirtualMachineType))
        {
          var vmEi = CreateVirtualMachineEntityInformationFromEntityFields(childArray);
          if (vmEi == null)
          {
            continue;
          }
          entitiesInformation.Add(vmEi);
        }
        else if (mor.type.Equals("VirtualApp"))
        {
          // Positions follow the VirtualApp field list: index 2 is the requested parentFolder and
          // index 3 is the requested parent, which is passed on as resourcePool.
          ManagedObjectReference parentOrNull = (ManagedObjectReference)childArray.GetValue(2);
          ManagedObjectReference resourcePool = (ManagedObjectReference)childArray.GetValue(3);
          ResourceConfigSpec configuration = (ResourceConfigSpec)childArray.GetValue(4);
          VAppConfigInfo vAppConfig = (VAppConfigInfo)childArray.GetValue(5);
          ManagedObjectReference owner = (ManagedObjectReference)childArray.GetValue(6);
          ManagedObjectReference parentVApp = (ManagedObjectReference)childArray.GetValue(7);

          // A vApp is added only when both its resource config and its vApp config are present;
          // otherwise it is logged and skipped.
          if (configuration == null)
          {
            s_logger.Info("Null configuration for vApp {0} - skipping", mor.Value);
            continue;
          }

          if (vAppConfig == null)
          {
            s_logger.Info("Null vApp configuration for vApp {0} - skipping", mor.Value);
            continue;
          }

          entitiesInformation.Add(new VAppEntityInformation(mor, parentOrNull, resourcePool, name, configuration, vAppConfig, owner, parentVApp, vmFolder));
        }
        else if (mor.type.Equals("Folder"))
        {
          // A folder's parent is kept as parent folder only when it is itself a Folder. A
          // top-level VM folder whose parent is a datacenter therefore gets a null parent folder
          // but keeps the datacenter as parent.
          ManagedObjectReference parent = (ManagedObjectReference)childArray.GetValue(2);
          ManagedObjectReference parentFolderOrNull = parent.type.Equals("Folder") ? parent : null;
          entitiesInformation.Add(new BasicEntityInformation(mor, parentFolderOrNull, parent, name));
        }
      }

      return entitiesInformation;
    }

    /// <summary>
    /// Reads a VM row by fixed position 0 to 9, so the VM field list must produce the values in the
    /// order cast here. The resilient-reflection tweak is read on every call. Example: config is
    /// null with the tweak on, so the VM is returned with null config, null uuids and no host; with
    /// the tweak off, it is logged as skipped and null is returned.
    /// </summary>
    private static VirtualMachineEntityInformation CreateVirtualMachineEntityInformationFromEntityFields(IList<object> entityFields)
    {
      ManagedObjectReference mor = (ManagedObjectReference)entityFields[0];
      string name = (string)entityFields[1];
      ManagedObjectReference parentOrNull = (ManagedObjectReference)entityFields[2];
      ManagedObjectReference resourcePool = (ManagedObjectReference)entityFields[3];
      VirtualMachineRuntimeInfo runtimeInfo = (VirtualMachineRuntimeInfo)entityFields[4];
      VirtualMachineSummary summary = (VirtualMachineSummary)entityFields[5];
      VirtualMachineConfigInfo vmConfigInfo = (VirtualMachineConfigInfo)entityFields[6];
      GuestInfo vmGuestInfo = (GuestInfo)entityFields[7];
      VirtualMachineFileLayoutEx vmLayoutEx = (VirtualMachineFileLayoutEx)entityFields[8];
      ManagedObjectReference host = (ManagedObjectReference)entityFields[9];
      bool useResilientReflection = Ixdavan.Infra.Tweaks.Get<Ixdavan.Infra.ZTweaksRepository>().UseResilientReflection.Value;

      if (vmConfigInfo == null)
      {
        s_logger.Info("Null configuration for VM {0} {1}", mor.Value, useResilientReflection ? "" : " - skipping");
        return useResilientReflection ? new VirtualMachineEntityInformation(mor, parentOrNull, resourcePool, name, runtimeInfo, summary, null, vmGuestInfo, null, vmLayoutEx) :
          null;
      }

      // A uuid of only whitespace counts as missing, just like null or empty. With the tweak on,
      // the VM keeps its config but gets null VMUuids and no host.
      if (string.IsNullOrWhiteSpace(vmConfigInfo.uuid) || string.IsNullOrWhiteSpace(vmConfigInfo.instanceUuid))
      {
        s_logger.Info("Null uuid/instanceUuid for VM {0} {1}. Uuid = '{2}', instanceUuid = '{3}'",
          mor.Value, useResilientReflection ? "" : " - skipping", vmConfigInfo.uuid, vmConfigInfo.instanceUuid);
        return useResilientReflection ? new VirtualMachineEntityInformation(mor, parentOrNull, resourcePool, name, runtimeInfo, summary, vmConfigInfo, vmGuestInfo, null, vmLayoutEx) :
          null;
      }

      // Only fully valid VMs reach this line; they get normalized uuids and the host reference.
      return new VirtualMachineEntityInformation(mor, parentOrNull, resourcePool, name, runtimeInfo, summary, vmConfigInfo, vmGuestInfo, new VMUuids(NormalizeUuid(vmConfigInfo.uuid),
        NormalizeUuid(vmConfigInfo.instanceUuid)), vmLayoutEx, host);
    }

    /// <summary>
    /// Queries the single VM itself with NoTraversal, using the same field list and factory as the
    /// folder walk, so the result follows the same skip rules. A VM that no longer exists returns
    /// no rows, which is logged and gives null.
    /// </summary>
    public VirtualMachineEntityInformation GetVmEntityInformation(ManagedObjectReference vmMor)
    {
      var properties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        vmMor,
        new Dictionary<String, String[]>
        {
          { c_entityVirtualMachineType, s_vmEntityFields }
        },
        TraversalFlags.NoTraversal).ToArray();

      if (properties.Length == 0)
      {
        s_logger.Error("VM {0} not found", vmMor);
        return null;
      }

      var childArray = (object[])properties.First();
      return CreateVirtualMachineEntityInformationFromEntityFields(childArray);
    }

    /// <summary>
    /// Builds entity information for clusters, standalone compute resources, hosts, folders and
    /// resource pools under hostFolder. includeSubFolders picks between full traversal and no
    /// traversal. Rows of any other type are ignored.
    /// </summary>
    public IEnumerable<BasicEntityInformation> GetHostFolderDescendantEntityInformation(ManagedObjectReference hostFolder, bool includeSubFolders)
    {
      var entitiesInformation = new List<BasicEntityInformation>();
      var traversal = includeSubFolders ? TraversalFlags.FullTraversalWithoutFolders : TraversalFlags.NoTraversalWithoutFolders;
      var properties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        hostFolder,
        new Dictionary<String, String[]>
        {
          { "ClusterComputeResource", new String[] { "name", "parent", "host", "datastore", "network", "resourcePool", "environmentBrowser" } },
          { "ComputeResource", new String[] { "name", "parent", "host", "datastore", "network", "resourcePool", "environmentBrowser" } },
          { "HostSystem", new String[] { "name", "parent", "config", "vm", "datastore", "network", "hardware", "runtime" } },
          { "Folder", new String[] { "name", "parent" } },
          { "ResourcePool", new String[] { "name", "parent", "resourcePool", "config", "vm" } },
        },
        traversal).ToArray();

      foreach (var childObj in properties)
      {
        var childArray = (Array)childObj;

        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        string name = (string)childArray.GetValue(1);
        ManagedObjectReference parent = (ManagedObjectReference)childArray.GetValue(2);

        // Clusters and standalone compute resources share one field list, so both read positions 3
        // to 7 the same way and both become ComputeResourceEntityInformation with no parent
        // folder.
        if (mor.type.Equals("ClusterComputeResource") || mor.type.Equals("ComputeResource"))
        {
          ManagedObjectReference[] hosts =
            (ManagedObjectReference[])childArray.GetValue(3);
          ManagedObjectReference[] datastores =
            (ManagedObjectReference[])childArray.GetValue(4);
          ManagedObjectReference[] networks =
            (ManagedObjectReference[])childArray.GetValue(5);
          ManagedObjectReference resourcePool =
            (ManagedObjectReference)childArray.GetValue(6);
          ManagedObjectReference environmentBrowser =
            (ManagedObjectReference)childArray.GetValue(7);

          entitiesInformation.Add(new ComputeResourceEntityInformation(mor, parent, null, name, hosts, datastores, networks, resourcePool, environmentBrowser));
        }
        else if (mor.type.Equals("HostSystem"))
        {
          HostConfigInfo configInfo = (HostConfigInfo)childArray.GetValue(3);
          ManagedObjectReference[] datastores =
            (ManagedObjectReference[])childArray.GetValue(4);
          ManagedObjectReference[] networks =
            (ManagedObjectReference[])childArray.GetValue(5);
          ManagedObjectReference[] vms =
            (ManagedObjectReference[])childArray.GetValue(6);
          HostHardwareInfo hardwareInfo =
            (HostHardwareInfo)childArray.GetValue(7);
          HostRuntimeInfo hostRuntimeInfo =
            (HostRuntimeInfo)childArray.GetValue(8);
          // A host with a null config is still added, with a null config, after the warning;
          // consumers of HostEntityInformation must allow for that.
          if (configInfo == null)
          {
            s_logger.Warn("Null HostConfigInfo for host {0}. There is a known VC bug which requires restarting VC in order to get HostConfigInfo again.", mor.Value);
          }

          entitiesInformation.Add(new HostEntityInformation(mor, null, parent, name, configInfo, datastores, networks, vms, hardwareInfo, hostRuntimeInfo));
        }
        else if (mor.type.Equals("Folder"))
        {
          // Same parent-folder rule as for VM folders: only a Folder parent is kept as parent
          // folder.
          ManagedObjectReference parentFolderOrNull = parent.type.Equals("Folder") ? parent : null;
          entitiesInformation.Add(new BasicEntityInformation(mor, parentFolderOrNull, parent, name));
        }
        else if (mor.type.Equals("ResourcePool"))
        {
          // Resource pool rows are [reference, name, parent, child pools, config, vms].
          ManagedObjectReference[] resourcePools =
            (ManagedObjectReference[])childArray.GetValue(3);
          ResourceConfigSpec configuration =
            (ResourceConfigSpec)childArray.GetValue(4);
          ManagedObjectReference[] vms =
            (ManagedObjectReference[])childArray.GetValue(5);

          entitiesInformation.Add(new ResourcePoolEntityInformation(mor, parent, name, resourcePools, configuration, vms));
        }
      }
      return entitiesInformation;
    }

    /// <summary>
    /// Builds entity information for datastores, folders and, on APIs newer than 5.x, storage pods
    /// under the datastore folder.
    /// </summary>
    public IEnumerable<BasicEntityInformation> GetDatastoresInformationFromDatacenter(ManagedObjectReference datastoreFolder)
    {
      var entitiesInformation = new List<BasicEntityInformation>();
      var fields = new Dictionary<String, String[]>
      {
        {
          "Datastore", new String[] { "name", "parent", "info", "summary", "host"}
        },
        { "Folder", new String[] { "name", "parent" } }
      };
      // StoragePod is requested only on newer APIs; on older ones such rows never come back, and
      // the StoragePod branch below is unused.
      if (IsApiVersionGreaterThan5X())
      {
        fields["StoragePod"] = new String[] { "name", "parent" };
      }
      var properties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        datastoreFolder,
        fields,
        TraversalFlags.FullTraversal).ToArray();


      foreach (var childObj in properties)
      {
        var childArray = (Array)childObj;

        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        string name = (string)childArray.GetValue(1);
        ManagedObjectReference parent = (ManagedObjectReference)childArray.GetValue(2);

        if (mor.type.Equals("Datastore"))
        {
          DatastoreInfo info = (DatastoreInfo)childArray.GetValue(3);
          DatastoreSummary summary = (DatastoreSummary)childArray.GetValue(4);
          DatastoreHostMount[] hosts = (DatastoreHostMount[])childArray.GetValue(5);
          // A datastore's parent is passed both as parent folder and as parent, since a datastore
          // sits in a folder or a storage pod.
          entitiesInformation.Add(new DatastoreEntityInformation(mor, parent, parent, name, info, summary, hosts.ToList()));
        }
        else if (mor.type.Equals("StoragePod"))
        {
          entitiesInformation.Add(new BasicEntityInformation(mor, parent, parent, name));
        }
        else //folder
        {
          parent = parent.type.Equals("Folder") ? parent : null;
          entitiesInformation.Add(new BasicEntityInformation(mor, parent, parent, name));
        }
      }
      return entitiesInformation;
    }

    /// <summary>
    /// Builds entity information for networks, distributed port groups, distributed switches and
    /// folders under the network folder. Opaque networks are fetched in a second query, so a
    /// vCenter that rejects that type still returns everything else.
    /// </summary>
    public IEnumerable<BasicEntityInformation> GetNetworksInformation(ManagedObjectReference rootNetworkFolder)
    {
      var entitiesInformation = new List<BasicEntityInformation>();
      var properties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        rootNetworkFolder,
        new Dictionary<String, String[]>
        {
          { "Network", new String[] { "name", "parent" } },
          { "DistributedVirtualPortgroup", new String[] { "name", "parent", "config", "key" } },
          { "DistributedVirtualSwitch", new String[] { "name", "parent", "config"} },
          { "VmwareDistributedVirtualSwitch", new String[] { "name", "parent", "config"} },
          { "Folder", new String[] { "name", "parent" } },
        },
        TraversalFlags.FullTraversal).ToArray();
      try
      {
        var moreNetworks = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        rootNetworkFolder,
        new Dictionary<String, String[]>
        {
          { "OpaqueNetwork", new String[] { "name", "parent", "summary"} }
        },
        TraversalFlags.FullTraversal).ToArray();

        // Opaque network rows are appended only when the second query succeeds; on a
        // FaultException the first result set is used alone.
        properties = properties.Concat(moreNetworks).ToArray();
      }
      catch (System.ServiceModel.FaultException fe)
      {
        s_logger.Info(fe, "Opaque network type is not supported by VC");
      }

      foreach (var childObj in properties)
      {
        var childArray = (Array)childObj;

        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        string name = (string)childArray.GetValue(1);
        ManagedObjectReference parent = (ManagedObjectReference)childArray.GetValue(2);

        if (mor.type.Equals("Folder"))
        {
          parent = parent.type.Equals("Folder") ? parent : null;
          entitiesInformation.Add(new BasicEntityInformation(mor, parent, parent, name));
        }
        else
        {
          // Plain Network rows carry only name and parent, so index 3 exists only for the other
          // types. It holds config for port groups and switches, and summary for opaque networks.
          object config = null;
          if (!mor.type.Equals("Network"))
          {
            config = childArray.GetValue(3);
          }

          // Distributed switches of either type fall through to NetworkEntityInformation with
          // their config.
          if (mor.type.Equals("DistributedVirtualPortgroup"))
          {
            var key = (string)childArray.GetValue(4);
            entitiesInformation.Add(new DistributedVirtualPortgroupEntityInformation(mor, parent, parent, name, config, key));
          }
          else if (mor.type.Equals("OpaqueNetwork"))
          {
            entitiesInformation.Add(new OpaqueNetworkEntityInformation(mor, parent, parent, name, config));
          }
          else  //vanilla network
          {
            entitiesInformation.Add(new NetworkEntityInformation(mor, parent, parent, name, config));
          }
        }
      }
      return entitiesInformation;
    }

    /// <summary>
    /// Lists every folder below the datacenter's vmFolder, applying the same parent-folder rule as
    /// the other folder readers.
    /// </summary>
    public IEnumerable<BasicEntityInformation> GetVmFoldersInformationFromDatacenter(ManagedObjectReference datacenter)
    {
      var entitiesInformation = new List<BasicEntityInformation>();
      var vmFolder = m_basicsConnector.GetMoRefProp(datacenter, "vmFolder");

      var properties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        vmFolder,
        new Dictionary<String, String[]>
        {
          { "Folder", new String[] { "name", "parent" } }
        },
        TraversalFlags.FullTraversal).ToArray();

      foreach (var childObj in properties)
      {
        var childArray = (Array)childObj;

        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        string folderName = (string)childArray.GetValue(1);
        ManagedObjectReference parent = (ManagedObjectReference)childArray.GetValue(2);
        ManagedObjectReference parentFolderOrNull = parent.type.Equals("Folder") ? parent : null;
        entitiesInformation.Add(new BasicEntityInformation(mor, parentFolderOrNull, parent, folderName));
      }
      return entitiesInformation;
    }

    /// <summary>
    /// Reads only distributed port groups under the network folder; rows are [reference, name,
    /// parent, config, key], as in GetNetworksInformation.
    /// </summary>
    public IEnumerable<DistributedVirtualPortgroupEntityInformation> GetDistributedVirtualPortgroupEntities(ManagedObjectReference rootNetworkFolder)
    {
      var entitiesInformation = new List<DistributedVirtualPortgroupEntityInformation>();
      var properties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        rootNetworkFolder,
        new Dictionary<String, String[]>
        {
          { "DistributedVirtualPortgroup", new String[] { "name", "parent", "config", "key"} },
        },
        TraversalFlags.FullTraversal).ToArray();

      foreach (var childObj in properties)
      {
        var childArray = (Array)childObj;
        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        string name = (string)childArray.GetValue(1);
        ManagedObjectReference parent = (ManagedObjectReference)childArray.GetValue(2);
        object config = childArray.GetValue(3);
        string key = (string)childArray.GetValue(4);

        entitiesInformation.Add(new DistributedVirtualPortgroupEntityInformation(mor, parent, parent, name, config, key));
      }
      return entitiesInformation;
    }

    public IEnumerable<OpaqueNetworkEntityInformation> GetOpaqueNetworkEntities(ManagedObjectReference rootNetworkFolder)
    {
      return m_basicsConnector.GetOpaqueNetworkEntities(rootNetworkFolder);
    }

    /// <summary>
    /// Same as the overload below, starting from GetRootFolder, so a missing root folder is
    /// reported through Error first.
    /// </summary>
    public Dictionary<ManagedObjectReference, object[]> RecursivelyGetFields(Dictionary<string, string[]> fields)
    {
      return RecursivelyGetFields(GetRootFolder(), fields);
    }
    /// <summary>
    /// Walks the whole tree from rootFolder for the caller's type-to-fields map. Each object's
    /// property values are returned keyed by its reference, in the order the fields were requested.
    /// Example: for { "Folder", { "name", "parent" } }, each value is [name, parent].
    /// Dictionary.Add throws if a reference appears twice.
    /// </summary>
    public Dictionary<ManagedObjectReference, object[]> RecursivelyGetFields(ManagedObjectReference rootFolder, Dictionary<string, string[]> fields)
    {
      var entitiesInformation = new Dictionary<ManagedObjectReference, object[]>();
      var properties = m_basicsConnector.GetDecendentMoRefsForMultipleTypes(
        rootFolder,
        fields,
        TraversalFlags.FullTraversal).ToArray();

      foreach (var childObj in properties)
      {
        var childArray = (Array)childObj;
        ManagedObjectReference mor = (ManagedObjectReference)childArray.GetValue(0);
        // Skip(1) drops the reference at position 0, so index 0 of each value is the first
        // requested field.
        var otherFields = childArray.Cast<object>().Skip(1).ToArray();
        entitiesInformation.Add(mor, otherFields);
      }

      return entitiesInformation;
    }

    #endregion private methods
  }
}

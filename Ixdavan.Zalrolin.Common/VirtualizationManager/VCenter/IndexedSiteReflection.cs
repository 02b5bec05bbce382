using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra.Extensions.CollectionExtensions;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    /// <summary>
    /// One site's inventory tree with lookup tables over it. The tables hold the tree's own
    /// objects, so a change made to an entity in place shows in lookups at once, while an entity
    /// added to or moved in the tree needs a new IndexedSiteReflection over the same tree.
    /// </summary>
    public class IndexedSiteReflection : IVCenterReflectionQueries
    {
        private readonly Dictionary<VMIdentifier, VirtualMachineReflection> m_vms = new Dictionary<VMIdentifier, VirtualMachineReflection>();
        private readonly Dictionary<DiskLocationParams, VMVolumeReflection> m_volumes = new Dictionary<DiskLocationParams, VMVolumeReflection>();
        private readonly Dictionary<FolderIdentifier, VmFolderReflection> m_folders = new Dictionary<FolderIdentifier, VmFolderReflection>();
        private readonly Dictionary<HostIdentifier, HostReflection> m_hosts = new Dictionary<HostIdentifier, HostReflection>();
        private readonly Dictionary<HostIdentifier, ComputeResourceReflection> m_hostComputeResources = new Dictionary<HostIdentifier, ComputeResourceReflection>();
        private readonly Dictionary<BaseComputeResourceIdentifier, ComputeResourceReflection> m_computeResources = new Dictionary<BaseComputeResourceIdentifier, ComputeResourceReflection>();
        private readonly Dictionary<ResourcePoolIdentifier, ResourcePoolReflection> m_resourcePools = new Dictionary<ResourcePoolIdentifier, ResourcePoolReflection>();
        private readonly Dictionary<ResourcePoolIdentifier, ComputeResourceReflection> m_resourcePoolComputeResources = new Dictionary<ResourcePoolIdentifier, ComputeResourceReflection>();
        private readonly Dictionary<VAppIdentifier, VAppReflection> m_vApps = new Dictionary<VAppIdentifier, VAppReflection>();
        private readonly Dictionary<DatastoreIdentifier, DatastoreReflection> m_datastores = new Dictionary<DatastoreIdentifier, DatastoreReflection>();
        private readonly Dictionary<StoragePodIdentifier, StoragePodReflection> m_storagePods = new Dictionary<StoragePodIdentifier, StoragePodReflection>();
        private readonly Dictionary<NetworkIdentifier, NetworkReflection> m_networks = new Dictionary<NetworkIdentifier, NetworkReflection>();
        private readonly Dictionary<VCenterEntityIdentifier, DatacenterIdentifier> m_owningDatacenters = new Dictionary<VCenterEntityIdentifier, DatacenterIdentifier>();

        public IndexedSiteReflection(DatacenterFolderReflection datacenterFolder)
        {
            DatacenterFolder = datacenterFolder;
            foreach (DatacenterReflection datacenter in datacenterFolder.Datacenters)
            {
                IndexDatacenter(datacenter);
            }
        }

        public DatacenterFolderReflection DatacenterFolder { get; private set; }

        private void IndexDatacenter(DatacenterReflection datacenter)
        {
            foreach (DatastoreReflection datastore in datacenter.Datastores)
            {
                m_datastores[datastore.DatastoreIdentifier] = datastore;
                m_owningDatacenters[datastore.DatastoreIdentifier] = datacenter.Identifier;
            }
            foreach (StoragePodReflection storagePod in datacenter.StoragePods)
            {
                m_storagePods[storagePod.StoragePodIdentifier] = storagePod;
            }
            foreach (NetworkReflection network in datacenter.Networks)
            {
                m_networks[network.NetworkIdentifier] = network;
                m_owningDatacenters[network.NetworkIdentifier] = datacenter.Identifier;
            }
            foreach (ComputeResourceReflection computeResource in datacenter.ComputeResources)
            {
                m_computeResources[computeResource.ComputeResourceIdentifier] = computeResource;
                m_owningDatacenters[computeResource.ComputeResourceIdentifier] = datacenter.Identifier;
                foreach (HostReflection host in computeResource.Hosts)
                {
                    m_hosts[host.HostIdentifier] = host;
                    m_hostComputeResources[host.HostIdentifier] = computeResource;
                    m_owningDatacenters[host.HostIdentifier] = datacenter.Identifier;
                }
                IndexResourcePool(computeResource.ResourcePool, computeResource);
            }
            IndexFolder(datacenter.VmFolder, datacenter.Identifier);
        }

        private void IndexResourcePool(ResourcePoolReflection resourcePool, ComputeResourceReflection computeResource)
        {
            if (resourcePool == null)
            {
                return;
            }
            m_resourcePools[resourcePool.ResourcePoolIdentifier] = resourcePool;
            m_resourcePoolComputeResources[resourcePool.ResourcePoolIdentifier] = computeResource;
            foreach (VAppReflection vApp in resourcePool.VApps)
            {
                m_vApps[vApp.VAppIdentifier] = vApp;
            }
            foreach (ResourcePoolReflection child in resourcePool.ResourcePools)
            {
                IndexResourcePool(child, computeResource);
            }
        }

        private void IndexFolder(VmFolderReflection folder, DatacenterIdentifier datacenter)
        {
            if (folder == null)
            {
                return;
            }
            m_folders[folder.FolderIdentifier] = folder;
            m_owningDatacenters[folder.FolderIdentifier] = datacenter;
            foreach (VirtualMachineReflection vm in folder.VirtualMachines)
            {
                m_vms[vm.VMIdentifier] = vm;
                m_owningDatacenters[vm.VMIdentifier] = datacenter;
                foreach (VMVolumeReflection volume in vm.Volumes)
                {
                    m_volumes[volume.VMVolumeInfo.DiskLocationParams] = volume;
                }
            }
            foreach (VmFolderReflection child in folder.VmFolders)
            {
                IndexFolder(child, datacenter);
            }
        }

        private static TValue Find<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key) where TValue : class
        {
            return map.GetValueOrDefault(key);
        }

        private static List<TValue> FindAll<TKey, TValue>(Dictionary<TKey, TValue> map, IEnumerable<TKey> keys) where TValue : class
        {
            return keys.Distinct().Select(key => Find(map, key)).Where(value => value != null).ToList();
        }

        private static Dictionary<TKey, TResult> MapKnown<TKey, TValue, TResult>(Dictionary<TKey, TValue> map, IEnumerable<TKey> keys, Func<TValue, TResult> selector) where TValue : class
        {
            return keys.Distinct().Where(key => Find(map, key) != null).ToDictionary(key => key, key => selector(map[key]));
        }

        private static Dictionary<TKey, string> Names<TKey, TValue>(Dictionary<TKey, TValue> map, IEnumerable<TKey> keys) where TValue : BaseVCenterEntityReflection
        {
            return MapKnown(map, keys, entity => entity.DisplayName);
        }

        private static string ToSerial(string diskUuid, HypervisorType hypervisorType)
        {
            return hypervisorType == HypervisorType.VCenter ? diskUuid?.Replace("-", "").ToLowerInvariant() : diskUuid;
        }

        private VMHostInfo GetHostInfo(VirtualMachineReflection vm)
        {
            return new VMHostInfo(vm.HostIdentifier, Find(m_hosts, vm.HostIdentifier)?.DisplayName,
                GetOwningClusterFromHost(vm.HostIdentifier)?.ComputeResourceIdentifier.AsCluster());
        }

        private IEnumerable<VMVolumeReflection> AllVolumes => m_vms.Values.SelectMany(vm => vm.Volumes);

        public Dictionary<string, DatastoreIdentifier> GetDatacenterDatastoreNameMapping(DatacenterIdentifier datacenterIdentifier)
        {
            return m_datastores.Values.Where(datastore => Equals(GetOwningDatacenter(datastore.DatastoreIdentifier), datacenterIdentifier))
                .ToDictionary(datastore => datastore.DisplayName, datastore => datastore.DatastoreIdentifier);
        }

        public FolderIdentifier GetRootFolderIdentifier() => DatacenterFolder.FolderIdentifier;

        public Version GetServerVersion() => DatacenterFolder.ServerVersion;

        public DatacenterIdentifier GetOwningDatacenter(VCenterEntityIdentifier entityIdentifier) => Find(m_owningDatacenters, entityIdentifier);

        public List<DatacenterReflection> GetDescendantDatacenters() => DatacenterFolder.Datacenters.ToList();

        public List<DatacenterIdentifier> GetDescendantDatacenterIds() => DatacenterFolder.Datacenters.Select(datacenter => datacenter.Identifier).ToList();

        #region Virtual machines

        public VirtualMachineReflection GetVirtualMachineById(VMIdentifier vm) => Find(m_vms, vm);

        public List<VirtualMachineReflection> GetDescendantVirtualMachines() => m_vms.Values.ToList();

        public List<VMIdentifier> GetDescendantVMIdentifiers() => m_vms.Keys.ToList();

        public Dictionary<VMIdentifier, VirtualMachineReflection> GetVirtualMachines(IEnumerable<VMIdentifier> vmIdentifiers) => MapKnown(m_vms, vmIdentifiers, vm => vm);

        public Dictionary<VMIdentifier, VirtualMachineReflection> GetMultipleDescendantVmsAsDictionary(IEnumerable<VMIdentifier> vmIdentifiers) =>
            vmIdentifiers.Distinct().ToDictionary(vm => vm, vm => Find(m_vms, vm));

        public List<VirtualMachineReflection> GetDescendantVmsByPredicate(Predicate<VirtualMachineReflection> predicate) => m_vms.Values.Where(vm => predicate(vm)).ToList();

        public IEnumerable<VMIdentifier> FilterVirtualMachines(IEnumerable<VMIdentifier> vmIdentifiers, Predicate<VirtualMachineReflection> filterPredicate) =>
            FindAll(m_vms, vmIdentifiers).Where(vm => filterPredicate(vm)).Select(vm => vm.VMIdentifier).ToList();

        public bool CheckIfVirtualMachineExists(VMIdentifier vm) => Find(m_vms, vm)?.Removed == false;

        public bool IsVmsExist(IEnumerable<VMIdentifier> vmIdentifiers) => vmIdentifiers.All(CheckIfVirtualMachineExists);

        public bool IsVMPowered(VMIdentifier vm) => Find(m_vms, vm)?.IsVMPowered == true;

        public bool IsVMConnectedToVC(VMIdentifier vm) => m_vms[vm].IsConnectedToVC;

        public List<VMIdentifier> GetConnectedAndPoweredOnVms(IEnumerable<VMIdentifier> vmIdentifiers) =>
            FindAll(m_vms, vmIdentifiers).Where(vm => vm.IsConnectedToVC && vm.IsVMPowered).Select(vm => vm.VMIdentifier).ToList();

        public string GetVirtualMachineDisplayName(VMIdentifier vm) => Find(m_vms, vm)?.DisplayName;

        public Dictionary<VMIdentifier, string> GetVirtualMachineDisplayNames(IEnumerable<VMIdentifier> vmIdentifiers) => Names(m_vms, vmIdentifiers);

        public Dictionary<VMIdentifier, VMHostInfo> GetVmsHostInfo(IEnumerable<VMIdentifier> vmIdentifiers) => MapKnown(m_vms, vmIdentifiers, GetHostInfo);

        public Dictionary<VMIdentifier, VMHostInfo> GetDescendantVmsHostInfo() => GetVmsHostInfo(m_vms.Keys);

        public Dictionary<VMIdentifier, HostIdentifier> GetVmsHostIds(IEnumerable<VMIdentifier> vmIdentifiers) => MapKnown(m_vms, vmIdentifiers, vm => vm.HostIdentifier);

        public HostIdentifier GetHostIdentifierFromVM(VMIdentifier vm) => Find(m_vms, vm)?.HostIdentifier;

        public HostReflection GetHostFromVM(VMIdentifier vm) => Find(m_hosts, GetHostIdentifierFromVM(vm));

        public List<HostIdentifier> GetHostsOfVms(IEnumerable<VMIdentifier> vmIdentifiers) =>
            FindAll(m_vms, vmIdentifiers).Select(vm => vm.HostIdentifier).Where(host => host != null).Distinct().ToList();

        public ResourcePoolIdentifier GetResourcePoolByVM(VMIdentifier vm) => Find(m_vms, vm)?.ResourcePool;

        public VAppIdentifier GetOwningVappfromVM(VMIdentifier vm) => m_vApps.Values.FirstOrDefault(vApp => vApp.VMs.Contains(vm))?.VAppIdentifier;

        public List<VMIdentifier> GetVmsWithManagedBy(string managedByKey) =>
            m_vms.Values.Where(vm => vm.ManagedBy == managedByKey).Select(vm => vm.VMIdentifier).ToList();

        public Dictionary<VMIdentifier, int> GetMultipleVmProvisionedSizeInMB(IEnumerable<VMIdentifier> vmIdentifiers) => MapKnown(m_vms, vmIdentifiers, vm => vm.ProvisionedSizeInMB);

        public Dictionary<VMIdentifier, string> GetVmsVersions(IEnumerable<VMIdentifier> vmIdentifiers) => MapKnown(m_vms, vmIdentifiers, vm => vm.Version);

        public Dictionary<VMIdentifier, GuestOperatingSystem> GetVmsOperatingSystems(IEnumerable<VMIdentifier> vmIdentifiers) => MapKnown(m_vms, vmIdentifiers, vm => vm.GuestOperatingSystem);

        public Dictionary<VMIdentifier, GuestOperatingSystemType> GetAllGuestOperatingSystems() =>
            m_vms.Values.Where(vm => vm.GuestOperatingSystem != null).ToDictionary(vm => vm.VMIdentifier, vm => vm.GuestOperatingSystem.Type);

        public Dictionary<VMIdentifier, List<MacAddress>> GetVmMacAddresses(IEnumerable<VMIdentifier> vmIdentifiers) =>
            MapKnown(m_vms, vmIdentifiers, vm => vm.VirtualNics.Select(nic => nic.MacAddress).ToList());

        public IDictionary<VMIdentifier, IEnumerable<string>> GetVmsIps(List<VMIdentifier> vmIdentifiers) =>
            MapKnown(m_vms, vmIdentifiers, vm => (IEnumerable<string>)vm.VirtualNics.SelectMany(nic => nic.IpAddresses).ToList());

        public List<NetworkIdentifier> GetNetworksInUseByVms(IEnumerable<VMIdentifier> vmIdentifiers) =>
            FindAll(m_vms, vmIdentifiers).SelectMany(vm => vm.VirtualNics).Select(nic => nic.NetworkIdentifier).Where(network => network != null).Distinct().ToList();

        public List<VMIdentifier> GetVmsOnNetwork(NetworkIdentifier network) =>
            m_vms.Values.Where(vm => vm.VirtualNics.Any(nic => Equals(nic.NetworkIdentifier, network))).Select(vm => vm.VMIdentifier).ToList();

        public List<DatastoreIdentifier> GetAllDatastoresUsedByVms(List<VMIdentifier> vmIdentifiers) =>
            GetAllDatastoresUsedByVms((IEnumerable<VMIdentifier>)vmIdentifiers).Values.SelectMany(datastores => datastores).Distinct().ToList();

        public Dictionary<VMIdentifier, List<DatastoreIdentifier>> GetAllDatastoresUsedByVms(IEnumerable<VMIdentifier> vmIdentifiers) =>
            MapKnown(m_vms, vmIdentifiers, vm => vm.Volumes.Select(volume => volume.VMVolumeInfo.Datastore).Where(datastore => datastore != null).Distinct().ToList());

        public Dictionary<TagReflection, TagCategoryReflection> GetVmTags(VMIdentifier vm) =>
            DatacenterFolder.Tags.Where(tag => tag.AttachedVms.Contains(vm)).ToDictionary(tag => tag,
                tag => DatacenterFolder.TagCategories.FirstOrDefault(category => Equals(category.TagCategoryIdentifier, tag.Category)));

        public List<TagReflection> GetAllTags() => DatacenterFolder.Tags.ToList();

        public List<TagCategoryReflection> GetAllTagCategories() => DatacenterFolder.TagCategories.ToList();

        public TagCategoryIdentifier GetTagCategoryIdByName(string categoryName) =>
            DatacenterFolder.TagCategories.FirstOrDefault(category => category.DisplayName == categoryName)?.TagCategoryIdentifier;

        #endregion

        #region Volumes and devices

        public List<VMVolumeInfo> GetDescendantVolumes() => AllVolumes.Select(volume => volume.VMVolumeInfo).ToList();

        public List<VMVolumeInfo> GetVMVolumes(VMIdentifier vm) => Find(m_vms, vm)?.Volumes.Select(volume => volume.VMVolumeInfo).ToList();

        public List<DiskLocationParams> GetDescendantVolumesDiskLocations() => m_volumes.Keys.ToList();

        public VMVolumeReflection GetVolumeByDiskLocation(DiskLocationParams diskLocationParams) => Find(m_volumes, diskLocationParams);

        public List<VMVolumeReflection> GetDescendantVolumesByDiskLocationVectored(IEnumerable<DiskLocationParams> diskLocationParamsList) => FindAll(m_volumes, diskLocationParamsList);

        public Dictionary<DiskLocationParams, VMVolumeReflection> GetDescendantVolumesByDiskLocationMap(IEnumerable<DiskLocationParams> diskLocationParamsList) =>
            MapKnown(m_volumes, diskLocationParamsList, volume => volume);

        public SpecificDisk GetSpecificDisk(VMIdentifier vm, HypervisorType hypervisorType, DiskAttachmentInfo attachmentInfo)
        {
            VMVolumeReflection volume = Find(m_vms, vm)?.Volumes.FirstOrDefault(candidate => Equals(candidate.AttachmentInfo, attachmentInfo));
            return volume == null ? null : new SpecificDisk(ToSerial(volume.VMVolumeInfo.DiskUuid, hypervisorType));
        }

        public VMIdentifier IsDiskOwnedByVM(SpecificDisk specificDisk)
        {
            string serial = ToSerial(specificDisk.Serial, HypervisorType.VCenter);
            return AllVolumes.FirstOrDefault(volume => ToSerial(volume.VMVolumeInfo.DiskUuid, HypervisorType.VCenter) == serial)?.VMVolumeInfo.VM;
        }

        public List<string> GetDeviceUuidsInUseByRawDevices() => AllVolumes.Select(volume => volume.RawDeviceUuid).Where(uuid => uuid != null).Distinct().ToList();

        public int GetNumberOfRawDevicesUsedByVms(List<VMIdentifier> vmIdentifiers) => GetNumberOfRdmsForVms(vmIdentifiers).Values.Sum();

        public Dictionary<VMIdentifier, int> GetNumberOfRdmsForVms(IEnumerable<VMIdentifier> vmIdentifiers) =>
            MapKnown(m_vms, vmIdentifiers, vm => vm.Volumes.Count(volume => volume.RawDeviceUuid != null));

        public DeviceReflection GetDeviceReflectionByUuid(string uuid) => m_hosts.Values.SelectMany(host => host.Devices).FirstOrDefault(device => device.Uuid == uuid);

        public DeviceReflection GetDeviceReflectionByDeviceId(DeviceIdentifier deviceIdentifier) =>
            m_hosts.Values.SelectMany(host => host.Devices).FirstOrDefault(device => Equals(device.DeviceIdentifier, deviceIdentifier));

        #endregion

        #region Folders and vApps

        public VmFolderReflection GetVmFolderById(FolderIdentifier folder) => Find(m_folders, folder);

        public List<VmFolderReflection> GetDescendantVmFolders() => m_folders.Values.ToList();

        public bool IsFolderExists(FolderIdentifier folder) => Find(m_folders, folder) != null;

        public string GetVirtualMachineFolderDisplayName(FolderIdentifier folder) => Find(m_folders, folder)?.DisplayName;

        public List<NamedEntity<FolderIdentifier>> GetVirtualMachineFolderDisplayNames(DatacenterIdentifier datacenterIdentifier) =>
            m_folders.Values.Where(folder => Equals(GetOwningDatacenter(folder.FolderIdentifier), datacenterIdentifier))
                .Select(folder => new NamedEntity<FolderIdentifier>(folder.FolderIdentifier, folder.DisplayName)).ToList();

        public List<VAppReflection> GetDescendantVApps() => m_vApps.Values.ToList();

        public int GetNumberOfVapps() => m_vApps.Count;

        public VAppReflection GetVAppById(VAppIdentifier vApp) => Find(m_vApps, vApp);

        public List<VAppReflection> GetDescendantVAppsByName(string vappName) => m_vApps.Values.Where(vApp => vApp.DisplayName == vappName).ToList();

        public List<VMIdentifier> GetVappVMList(VAppIdentifier vApp) => Find(m_vApps, vApp)?.VMs;

        #endregion

        #region Hosts and compute resources

        public HostReflection GetHostById(HostIdentifier host) => Find(m_hosts, host);

        public List<HostReflection> GetDescendantHosts() => m_hosts.Values.ToList();

        public List<HostIdentifier> GetDescendantHostIdentifiers() => m_hosts.Keys.ToList();

        public List<NamedEntity<HostIdentifier>> GetDescendantHostNames() =>
            m_hosts.Values.Select(host => new NamedEntity<HostIdentifier>(host.HostIdentifier, host.DisplayName)).ToList();

        public int GetNumberOfDescendantHosts() => m_hosts.Count;

        public List<HostReflection> GetDescendantHostsByValueVectored(IEnumerable<HostIdentifier> hostIdentifiers) => FindAll(m_hosts, hostIdentifiers);

        public Dictionary<HostIdentifier, string> GetAllHostDisplayNames() => Names(m_hosts, m_hosts.Keys);

        public Dictionary<HostIdentifier, string> GetHostNames(IEnumerable<HostIdentifier> hostIdentifiers) => Names(m_hosts, hostIdentifiers);

        public string GetHostDisplayName(HostIdentifier host) => Find(m_hosts, host)?.DisplayName ?? string.Empty;

        public Dictionary<HostIdentifier, HostVersion> GetAllHostVersions() =>
            m_hosts.Values.Where(host => host.VersionInformation != null).ToDictionary(host => host.HostIdentifier, host => host.VersionInformation.Version);

        public Dictionary<HostIdentifier, HostVersionInformation> GetHostVersionInformation(List<HostIdentifier> hostIdentifiers) =>
            MapKnown(m_hosts, hostIdentifiers, host => host.VersionInformation);

        public bool CheckIfHostHasDatastores(HostIdentifier host) => Find(m_hosts, host)?.Datastores.Any() == true;

        public List<HostIdentifier> FilterHostsWithoutDatastores(List<HostIdentifier> hosts) => hosts.Where(CheckIfHostHasDatastores).ToList();

        public List<ComputeResourceReflection> GetDescendantComputeResource() => m_computeResources.Values.ToList();

        public ComputeResourceReflection GetComputeResourceById(BaseComputeResourceIdentifier computeResource) => Find(m_computeResources, computeResource);

        public List<ComputeResourceReflection> GetDescendantComputeResourceByValue(BaseComputeResourceIdentifier computeResource) =>
            FindAll(m_computeResources, new[] { computeResource });

        public List<ComputeResourceReflection> GetMultipleDescendantComputeResources(List<BaseComputeResourceIdentifier> computeResources) =>
            FindAll(m_computeResources, computeResources);

        public List<ComputeResourceReflection> GetDescendantComputeResourceByDatacenter(DatacenterIdentifier datacenterIdentifier) =>
            DatacenterFolder.Datacenters.Where(datacenter => Equals(datacenter.Identifier, datacenterIdentifier)).SelectMany(datacenter => datacenter.ComputeResources).ToList();

        public List<ComputeResourceReflection> GetComputeResourcesByHostList(IEnumerable<HostIdentifier> hostIdentifiers) =>
            FindAll(m_hostComputeResources, hostIdentifiers).Distinct().ToList();

        public List<ComputeResourceReflection> GetComputeResourcesFromDatastore(DatastoreIdentifier datastore) =>
            m_computeResources.Values.Where(computeResource => computeResource.Hosts.Any(host => host.Datastores.Contains(datastore))).ToList();

        public Dictionary<BaseComputeResourceIdentifier, List<HostIdentifier>> GetComputeResourcesToHosts(List<HostIdentifier> filterByHosts) =>
            (filterByHosts ?? m_hosts.Keys.ToList()).Where(host => Find(m_hostComputeResources, host) != null)
                .GroupBy(host => m_hostComputeResources[host].ComputeResourceIdentifier).ToDictionary(group => group.Key, group => group.Distinct().ToList());

        public Dictionary<BaseComputeResourceIdentifier, List<HostIdentifier>> GetComputeResourcesToHostLists(List<BaseComputeResourceIdentifier> computeResources) =>
            MapKnown(m_computeResources, computeResources, computeResource => computeResource.Hosts.Select(host => host.HostIdentifier).ToList());

        public Dictionary<BaseComputeResourceIdentifier, string> GetComputeResourcesToHostsNames(IEnumerable<BaseComputeResourceIdentifier> computeResources) =>
            Names(m_computeResources, computeResources);

        public List<BaseComputeResourceIdentifier> FilterComputeResourcesWithoutDatastores(List<BaseComputeResourceIdentifier> computeResources) =>
            computeResources.Where(computeResource => Find(m_computeResources, computeResource)?.Hosts.Any(host => host.Datastores.Any()) == true).ToList();

        #endregion

        #region Clusters

        public ComputeResourceReflection GetOwningClusterFromHost(HostIdentifier host)
        {
            ComputeResourceReflection computeResource = Find(m_hostComputeResources, host);
            return computeResource?.IsCluster == true ? computeResource : null;
        }

        public bool IsHostInCluster(HostIdentifier host) => GetOwningClusterFromHost(host) != null;

        public Dictionary<HostIdentifier, ComputeResourceReflection> GetOwningClusterReflectionsForHostList(List<HostIdentifier> hostIdentifiers) =>
            hostIdentifiers.Distinct().ToDictionary(host => host, GetOwningClusterFromHost);

        public Dictionary<HostIdentifier, ClusterIdentifier> GetOwningClustersFromHosts(IEnumerable<HostIdentifier> hostIdentifiers) =>
            hostIdentifiers.Distinct().ToDictionary(host => host, host => GetOwningClusterFromHost(host)?.ComputeResourceIdentifier.AsCluster());

        public Dictionary<HostIdentifier, string> GetOwningClusterNames(List<HostIdentifier> hostIdentifiers) =>
            hostIdentifiers.Distinct().Where(IsHostInCluster).ToDictionary(host => host, host => GetOwningClusterFromHost(host).DisplayName);

        public List<ComputeResourceReflection> GetDescendantClusters() => m_computeResources.Values.Where(computeResource => computeResource.IsCluster).ToList();

        public List<ClusterIdentifier> GetDescendantClusterIds() => GetDescendantClusters().Select(cluster => cluster.ComputeResourceIdentifier.AsCluster()).ToList();

        public Dictionary<ClusterIdentifier, List<HostIdentifier>> GetHostsFromCluster(IEnumerable<ClusterIdentifier> clusterIdentifiers) =>
            clusterIdentifiers.Distinct().Where(cluster => Find(m_computeResources, new BaseComputeResourceIdentifier(cluster))?.IsCluster == true)
                .ToDictionary(cluster => cluster, cluster => m_computeResources[new BaseComputeResourceIdentifier(cluster)].Hosts.Select(host => host.HostIdentifier).ToList());

        public Dictionary<ClusterIdentifier, string> GetClusterNames(IEnumerable<ClusterIdentifier> clusterIdentifiers) =>
            GetHostsFromCluster(clusterIdentifiers).Keys.ToDictionary(cluster => cluster, GetClusterDisplayName);

        public string GetClusterDisplayName(ClusterIdentifier cluster) => Find(m_computeResources, new BaseComputeResourceIdentifier(cluster))?.DisplayName ?? string.Empty;

        #endregion

        #region Resource pools

        public List<ResourcePoolReflection> GetAllResourcePools() => m_resourcePools.Values.ToList();

        public List<ResourcePoolReflection> GetDescendantResourcePools(Predicate<ResourcePoolReflection> filterPredicate) =>
            m_resourcePools.Values.Where(resourcePool => filterPredicate(resourcePool)).ToList();

        public ResourcePoolReflection GetResourcePool(ResourcePoolIdentifier resourcePool) => Find(m_resourcePools, resourcePool);

        public string GetResourcePoolDisplayName(ResourcePoolIdentifier resourcePool) => Find(m_resourcePools, resourcePool)?.DisplayName;

        public Dictionary<ResourcePoolIdentifier, string> GetResourcePoolNames(IEnumerable<ResourcePoolIdentifier> resourcePools) => Names(m_resourcePools, resourcePools);

        public List<ResourcePoolReflection> GetResourcePoolsByParentComputeResource(BaseComputeResourceIdentifier computeResource) =>
            m_resourcePools.Values.Where(resourcePool => Equals(m_resourcePoolComputeResources[resourcePool.ResourcePoolIdentifier].ComputeResourceIdentifier, computeResource)).ToList();

        public List<ResourcePoolIdentifier> GetResourcePoolsIdByParentComputeResource(BaseComputeResourceIdentifier computeResource) =>
            GetResourcePoolsByParentComputeResource(computeResource).Select(resourcePool => resourcePool.ResourcePoolIdentifier).ToList();

        public ResourcePoolReflection GetRootResourcePoolByParentComputeResource(BaseComputeResourceIdentifier computeResource) =>
            Find(m_computeResources, computeResource)?.ResourcePool;

        public ComputeResourceReflection GetComputeResourceByResourcePool(ResourcePoolIdentifier resourcePool) => Find(m_resourcePoolComputeResources, resourcePool);

        public Dictionary<ResourcePoolIdentifier, BaseComputeResourceIdentifier> GetComputeResourcesByResourcePools(List<ResourcePoolIdentifier> resourcePools) =>
            MapKnown(m_resourcePoolComputeResources, resourcePools, computeResource => computeResource.ComputeResourceIdentifier);

        public Dictionary<ResourcePoolIdentifier, ComputeResourceReflection> GetComputeResourcesReflectionByResourcePools(List<ResourcePoolIdentifier> resourcePools) =>
            MapKnown(m_resourcePoolComputeResources, resourcePools, computeResource => computeResource);

        public List<BaseComputeResourceIdentifier> GetHostsFromResourcePools(IEnumerable<ResourcePoolIdentifier> resourcePools) =>
            FindAll(m_resourcePoolComputeResources, resourcePools).Select(computeResource => computeResource.ComputeResourceIdentifier).Distinct().ToList();

        public bool IsVAppNameExistsInResourcePool(ResourcePoolIdentifier resourcePool, string vappName) =>
            Find(m_resourcePools, resourcePool)?.VApps.Any(vApp => vApp.DisplayName == vappName) == true;

        #endregion

        #region Datastores and networks

        public DatastoreReflection GetDatastoreById(DatastoreIdentifier datastore) => Find(m_datastores, datastore);

        public List<DatastoreReflection> GetDescendantDatastores() => m_datastores.Values.ToList();

        public List<DatastoreIdentifier> GetDescendantDatastoreIds() => m_datastores.Keys.ToList();

        public List<DatastoreReflection> GetMultipleDescendantDatastores(IEnumerable<DatastoreIdentifier> datastoreIdentifiers) => FindAll(m_datastores, datastoreIdentifiers);

        public bool CheckIfDatastoreExists(DatastoreIdentifier datastore) => Find(m_datastores, datastore) != null;

        public Dictionary<DatastoreIdentifier, string> GetDatastoresDisplayNames(List<DatastoreIdentifier> datastoreIdentifiers) => Names(m_datastores, datastoreIdentifiers);

        public Dictionary<DatastoreIdentifier, string> GetAllDatastoreTypes() => GetDatastoreTypes(m_datastores.Keys.ToList());

        public Dictionary<DatastoreIdentifier, string> GetDatastoreTypes(List<DatastoreIdentifier> datastoreIdentifiers) => MapKnown(m_datastores, datastoreIdentifiers, datastore => datastore.Type);

        public List<StoragePodReflection> GetAllStoragePods() => m_storagePods.Values.ToList();

        public List<StoragePodReflection> GetMultipleDescendantDatastoreClusters(IEnumerable<StoragePodIdentifier> storagePodIdentifiers) => FindAll(m_storagePods, storagePodIdentifiers);

        public bool CheckIfDatastoreClusterExists(StoragePodIdentifier storagePod) => Find(m_storagePods, storagePod) != null;

        public List<DatastoreIdentifier> GetStoragePodDatastores(StoragePodIdentifier storagePod) => Find(m_storagePods, storagePod)?.Datastores;

        public Dictionary<StoragePodIdentifier, string> GetStoragePodDisplayNames(List<StoragePodIdentifier> storagePodIdentifiers) => Names(m_storagePods, storagePodIdentifiers);

        public StoragePodReflection GetOwningStoragePodFromDatastore(DatastoreIdentifier datastore) => m_storagePods.Values.FirstOrDefault(storagePod => storagePod.Datastores.Contains(datastore));

        public Dictionary<DatastoreIdentifier, StoragePodIdentifier> GetOwningStoragePodsFromDatastore(List<DatastoreIdentifier> datastoreIdentifiers) =>
            datastoreIdentifiers.Distinct().Where(datastore => GetOwningStoragePodFromDatastore(datastore) != null)
                .ToDictionary(datastore => datastore, datastore => GetOwningStoragePodFromDatastore(datastore).StoragePodIdentifier);

        public NetworkReflection GetNetworkById(NetworkIdentifier network) => Find(m_networks, network);

        public List<NetworkReflection> GetDescendantNetworks() => m_networks.Values.ToList();

        public List<NetworkIdentifier> GetDescendantNetworkIds() => m_networks.Keys.ToList();

        public Dictionary<NetworkIdentifier, NetworkReflection> GetMultipleDescendantNetworks(IEnumerable<NetworkIdentifier> networkIdentifiers) => MapKnown(m_networks, networkIdentifiers, network => network);

        public NetworkReflection GetDescendantNetworkByName(DatacenterIdentifier datacenterIdentifier, string displayName) =>
            m_networks.Values.FirstOrDefault(network => network.DisplayName == displayName && Equals(GetOwningDatacenter(network.NetworkIdentifier), datacenterIdentifier));

        public Dictionary<NetworkIdentifier, string> GetNetworkNames(List<NetworkIdentifier> networkIdentifiers) => Names(m_networks, networkIdentifiers);

        #endregion
    }
}

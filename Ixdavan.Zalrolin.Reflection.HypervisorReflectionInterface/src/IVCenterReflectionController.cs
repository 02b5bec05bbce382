/*
 * Declares the query contract for reflected inventory objects of a virtualization manager: VMs,
 * hosts, clusters and compute resources, datastores and storage pods, networks, resource pools,
 * vApps, folders, raw devices and tags. Every call is scoped to a site. Most kinds of object are
 * offered in three forms: a single-identifier lookup, a batch call that takes an IEnumerable or
 * List and returns a List or Dictionary, and a site-wide call. A caller holding many identifiers
 * can therefore make one call instead of looping. The alias directive pins VMIdentifier to the
 * VCenter type for every VM-typed member.
 */
using System;
using System.Collections.Generic;
using VMIdentifier = Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.VMIdentifier;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    /// <summary>
    /// Extends IHypervisorReflectionService, so any implementation must also supply the inherited
    /// members. Every member declared here takes a SiteIdentifier as its first parameter.
    /// GetResourcePoolsByParentComputeResource is the only one that takes a second SiteIdentifier.
    /// </summary>
    public interface IVCenterReflectionController : IHypervisorReflectionService
    {
        /// <summary>
        /// Answers with a bool per site. No other signature here depends on it, so any rule that it
        /// must be called before the other queries lives in implementations.
        /// </summary>
        bool IsReflectionReady( SiteIdentifier siteIdentifier);
        FolderIdentifier GetRootFolderIdentifier( SiteIdentifier siteIdentifier);
        /// <summary>
        /// Site-wide form of the volume queries. The DiskLocationParams overloads below narrow the
        /// lookup to particular disk locations.
        /// </summary>
        List<VMVolumeInfo> GetDescendantVolumes( SiteIdentifier siteIdentifier);
        List<VMIdentifier> GetVappVMList( SiteIdentifier siteIdentifier, VAppIdentifier vAppIdentifier);
        bool IsVMPowered( SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        VMVolumeReflection GetVolumeByDiskLocation( SiteIdentifier siteIdentifier, DiskLocationParams diskLocationParams);
        /// <summary>
        /// Batch form of GetVolumeByDiskLocation. The List it returns carries no key back to each
        /// input DiskLocationParams, so callers that must match results to inputs should use the
        /// Map form.
        /// </summary>
        List<VMVolumeReflection> GetDescendantVolumesByDiskLocationVectored( SiteIdentifier siteIdentifier, IEnumerable<DiskLocationParams> diskLocationParamsList);
        /// <summary>
        /// Keys the result by DiskLocationParams, so lookups rely on that type's Equals and
        /// GetHashCode. Two inputs that compare equal can occupy only one entry, because Dictionary
        /// keys are unique.
        /// </summary>
        Dictionary<DiskLocationParams, VMVolumeReflection> GetDescendantVolumesByDiskLocationMap( SiteIdentifier siteIdentifier, IEnumerable<DiskLocationParams> diskLocationParamsList);
        List<VMIdentifier> GetDescendantVMIdentifiers( SiteIdentifier siteIdentifier);
        List<NamedEntity<HostIdentifier>> GetDescendantHostNames( SiteIdentifier siteIdentifier);
        /// <summary>
        /// Returns only a count, for callers that do not need the NamedEntity list that
        /// GetDescendantHostNames builds.
        /// </summary>
        int GetNumberOfDescendantHosts( SiteIdentifier siteIdentifier);
        List<ComputeResourceReflection> GetDescendantComputeResource( SiteIdentifier siteIdentifier);
        /// <summary>
        /// Has the same return shape as GetComputeResourcesToHostLists, but its List argument holds
        /// hosts to filter by rather than the compute resources to use as keys. What a null or
        /// empty filter means is left to the implementation.
        /// </summary>
        Dictionary<BaseComputeResourceIdentifier, List<HostIdentifier>> GetComputeResourcesToHosts( SiteIdentifier siteIdentifier, List<HostIdentifier> filterByHosts);
        /// <summary>
        /// Takes the compute resources that become the result's keys. Each key can appear at most
        /// once, even if the input list repeats it.
        /// </summary>
        Dictionary<BaseComputeResourceIdentifier, List<HostIdentifier>> GetComputeResourcesToHostLists( SiteIdentifier siteIdentifier, List<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers);
        List<ComputeResourceReflection> GetMultipleDescendantComputeResources( SiteIdentifier siteIdentifier,
            List<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers);
        /// <summary>
        /// Maps each compute resource to a single string, unlike the two members above, which map
        /// to lists of host identifiers.
        /// </summary>
        Dictionary<BaseComputeResourceIdentifier, string> GetComputeResourcesToHostsNames( SiteIdentifier siteIdentifier, IEnumerable<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers);
        /// <summary>
        /// Takes one identifier but returns a List, so callers must handle zero or several matches
        /// rather than a single reflection.
        /// </summary>
        List<ComputeResourceReflection> GetDescendantComputeResourceByValue( SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier baseComputeResourceIdentifier);
        List<VAppReflection> GetDescendantVApps( SiteIdentifier siteIdentifier);
        int GetNumberOfVapps(SiteIdentifier siteIdentifier);
        VAppReflection GetVAppById(SiteIdentifier siteIdentifier,  VAppIdentifier vAppIdentifier);
        List<VAppReflection> GetDescendantVAppsByName(SiteIdentifier siteIdentifier, string vappName);
        bool IsVMConnectedToVC(SiteIdentifier siteIdentifier,  VMIdentifier vmIdentifier);
        VmFolderReflection GetVmFolderById(SiteIdentifier siteIdentifier, FolderIdentifier folder);
        List<HostReflection> GetDescendantHostsByValueVectored(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        HostReflection GetHostById(SiteIdentifier siteIdentifier,  HostIdentifier host);
        ComputeResourceReflection GetComputeResourceById(SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier computeResourceIdentifier);
        DatastoreReflection GetDatastoreById(SiteIdentifier siteIdentifier, DatastoreIdentifier datastore);
        List<DatastoreReflection> GetMultipleDescendantDatastores(SiteIdentifier siteIdentifier, IEnumerable<DatastoreIdentifier> datastoreIdentifiers);
        List<StoragePodReflection> GetMultipleDescendantDatastoreClusters( SiteIdentifier siteIdentifier, IEnumerable<StoragePodIdentifier> storagePodIdentifiers);
        /// <summary>
        /// Builds a SpecificDisk from a VM and the disk's attachment info. IsDiskOwnedByVM takes a
        /// SpecificDisk in the other direction.
        /// </summary>
        SpecificDisk GetSpecificDisk(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier, DiskAttachmentInfo attachmentInfo);
        /// <summary>
        /// The caller-supplied Predicate receives a VirtualMachineReflection and returns bool;
        /// which VMs it is applied to is decided by the implementation.
        /// </summary>
        List<VirtualMachineReflection> GetDescendantVmsByPredicate(SiteIdentifier siteIdentifier, Predicate<VirtualMachineReflection> predicate);
        /// <summary>
        /// Returns a List, so callers get no index by identifier.
        /// GetMultipleDescendantVmsAsDictionary gives keyed access over the same kind of input.
        /// </summary>
        List<VirtualMachineReflection> GetDistinctMultipleDescendantVmsAsList(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        /// <summary>
        /// The Dictionary return holds at most one entry per distinct VMIdentifier, so duplicates
        /// in the input collapse.
        /// </summary>
        Dictionary<VMIdentifier, VirtualMachineReflection> GetMultipleDescendantVmsAsDictionary(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        NetworkReflection GetNetworkById(SiteIdentifier siteIdentifier, NetworkIdentifier network);
        /// <summary>
        /// Unlike GetNetworkById, takes a datacenter and a display name, so the datacenter bounds
        /// where the name is matched.
        /// </summary>
        NetworkReflection GetDescendantNetworkByName(SiteIdentifier siteIdentifier, DatacenterIdentifier datacenterIdentifier, string displayName);
        Dictionary<NetworkIdentifier, NetworkReflection> GetMultipleDescendantNetworks(SiteIdentifier siteIdentifier, IEnumerable<NetworkIdentifier> networkIdentifiers);
        List<NetworkReflection> GetDescendantNetworks(SiteIdentifier siteIdentifier);
        List<ComputeResourceReflection> GetComputeResourcesFromDatastore(SiteIdentifier siteIdentifier, DatastoreIdentifier datastore);
        Dictionary<ResourcePoolIdentifier, BaseComputeResourceIdentifier> GetComputeResourcesByResourcePools(SiteIdentifier siteIdentifier, List<ResourcePoolIdentifier> resourcePoolIdentifiers);
        Dictionary<ResourcePoolIdentifier, ComputeResourceReflection> GetComputeResourcesReflectionByResourcePools(SiteIdentifier siteIdentifier, List<ResourcePoolIdentifier> resourcePoolIdentifiers);
        List<DatacenterReflection> GetDescendantDatacenters(SiteIdentifier siteIdentifier);
        List<DatacenterIdentifier> GetDescendantDatacenterIds(SiteIdentifier siteIdentifier);
        List<VmFolderReflection> GetDescendantVmFolders(SiteIdentifier siteIdentifier);
        HostReflection GetHostReflectionFromVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        HostIdentifier GetHostIdentifierFromVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        ComputeResourceReflection GetOwningClusterFromHost(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        /// <summary>
        /// Returns whole ComputeResourceReflection values per host. GetOwningClustersFromHosts
        /// returns only ClusterIdentifier values for the same kind of input.
        /// </summary>
        Dictionary<HostIdentifier, ComputeResourceReflection> GetOwningClusterReflectionsForHostList(SiteIdentifier siteIdentifier, List<HostIdentifier> hostIdentifiers);
        Dictionary<HostIdentifier, ClusterIdentifier> GetOwningClustersFromHosts( SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        StoragePodReflection GetOwningStoragePodFromDatastore( SiteIdentifier siteIdentifier, DatastoreIdentifier dsId);
        DatacenterIdentifier GetOwningDatacenter(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        DatacenterIdentifier GetOwningDatacenterOfRecoveryFolder( SiteIdentifier siteIdentifier, FolderIdentifier folderIdentifier);
        DatacenterIdentifier GetOwningDatacenterOfBaseComputeResource(SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier baseComputeResourceIdentifier);
        DatacenterIdentifier GetOwningDatacenterOfVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        VAppIdentifier GetOwningVappfromVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        List<ComputeResourceReflection> GetComputeResourcesByHostList(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        bool IsHostInCluster(SiteIdentifier siteIdentifier, HostIdentifier host);
        List<ComputeResourceReflection> GetDescendantComputeResourceByDatacenter(SiteIdentifier siteIdentifier, DatacenterIdentifier datacenterIdentifier);
        List<NamedEntity<FolderIdentifier>> GetVirtualMachineFolderDisplayNames(SiteIdentifier siteIdentifier, DatacenterIdentifier datacenterIdentifier);
        string GetVirtualMachineFolderDisplayName(SiteIdentifier siteIdentifier, FolderIdentifier folderIdentifier);
        Dictionary<VMIdentifier, string> GetVirtualMachineDisplayNames(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        string GetVirtualMachineDisplayName(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        Dictionary<VMIdentifier, VMHostInfo> GetVmsHostInfo(SiteIdentifier siteId, IEnumerable<VMIdentifier> vms);
        /// <summary>
        /// Returns one bool for the whole batch, so a false result does not tell the caller which
        /// VMs are absent.
        /// </summary>
        bool IsVmsExist(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        bool IsFolderExists(SiteIdentifier siteIdentifier, FolderIdentifier folderIdentifier);
        /// <summary>
        /// Returns identifiers rather than reflections. The Predicate is typed on
        /// VirtualMachineReflection, so the implementation resolves each identifier before testing
        /// it.
        /// </summary>
        IEnumerable<VMIdentifier> FilterVirtualMachines(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers, Predicate<VirtualMachineReflection> filterPredicate);
        List<string> GetDeviceUuidsInUseByRawDevices(SiteIdentifier siteIdentifier);
        /// <summary>
        /// Returns a count of raw devices for a VM list. GetDeviceUuidsInUseByRawDevices lists
        /// UUIDs site-wide instead.
        /// </summary>
        int GetNumberOfRawDevicesUsedByVms(SiteIdentifier siteIdentifier, List<VMIdentifier> vmIdentifiers);
        DeviceReflection GetDeviceReflectionByUuid(SiteIdentifier siteIdentifier, string uuid);
        DeviceReflection GetDeviceReflectionByDeviceId(SiteIdentifier siteIdentifier, DeviceIdentifier deviceIdentifier);
        ComputeResourceReflection GetComputeResourceByResourcePool(SiteIdentifier siteIdentifier, ResourcePoolIdentifier resourcePoolIdentifier);
        /// <summary>
        /// Despite the name, the element type is BaseComputeResourceIdentifier, not HostIdentifier.
        /// </summary>
        List<BaseComputeResourceIdentifier> GetHostsFromResourcePools(SiteIdentifier siteIdentifier, IEnumerable<ResourcePoolIdentifier> resourcePoolIdentifiers);
        List<HostIdentifier> GetHostsOfVms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        bool CheckIfHostHasDatastores(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        bool CheckIfDatastoreClusterExists(SiteIdentifier siteIdentifier, StoragePodIdentifier datastoreClusterIdentifier);
        bool CheckIfDatastoreExists(SiteIdentifier siteIdentifier, DatastoreIdentifier datastoreIdentifier);
        /// <summary>
        /// Returns elements of the same type as its input, so the result can be fed back to any
        /// member taking List&lt;HostIdentifier&gt;.
        /// </summary>
        List<HostIdentifier> FilterHostsWithoutDatastores(SiteIdentifier siteIdentifier, List<HostIdentifier> hosts);
        /// <summary>
        /// Filters compute resources the same way FilterHostsWithoutDatastores filters hosts,
        /// keeping the input's element type.
        /// </summary>
        List<BaseComputeResourceIdentifier> FilterComputeResourcesWithoutDatastores(SiteIdentifier siteIdentifier, List<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers);
        List<NetworkIdentifier> GetNetworksInUseByVms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        /// <summary>
        /// The result is a List of identifiers and may be shorter than the input sequence.
        /// </summary>
        List<VMIdentifier> GetConnectedAndPoweredOnVms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        List<ResourcePoolReflection> GetAllResourcePools(SiteIdentifier siteIdentifier);
        /// <summary>
        /// Site-wide resource pool query narrowed by a caller's Predicate. GetAllResourcePools
        /// takes no filter.
        /// </summary>
        List<ResourcePoolReflection> GetDescendantResourcePools(SiteIdentifier siteIdentifier, Predicate<ResourcePoolReflection> resourcePoolReflectionPredicate);
        /// <summary>
        /// The only member with two SiteIdentifier parameters: the first is the site queried and
        /// the second is named peerSiteIdentifier. Compare
        /// GetResourcePoolsIdByParentComputeResource, which returns identifiers and takes no peer
        /// site.
        /// </summary>
        List<ResourcePoolReflection> GetResourcePoolsByParentComputeResource(
            SiteIdentifier siteIdentifier, SiteIdentifier peerSiteIdentifier, BaseComputeResourceIdentifier baseComputeResourceIdentifier);
        /// <summary>
        /// Returns a single ResourcePoolReflection, while GetResourcePoolsByParentComputeResource
        /// returns a List for the same kind of parent.
        /// </summary>
        ResourcePoolReflection GetRootResourcePoolByParentComputeResource(
            SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier baseComputeResourceIdentifier);
        ResourcePoolReflection GetResourcePool(SiteIdentifier siteIdentifier, ResourcePoolIdentifier resourcePoolIdentifier);
        /// <summary>
        /// Site-wide maps keyed by HostIdentifier. GetHostVersionInformation and GetHostNames are
        /// the filtered forms for a given host list.
        /// </summary>
        Dictionary<HostIdentifier, HostVersion> GetAllHostVersions(SiteIdentifier siteIdentifier);
        Dictionary<HostIdentifier, string> GetAllHostDisplayNames(SiteIdentifier siteIdentifier);
        List<VMIdentifier> GetVmsWithManagedByIxdavan(SiteIdentifier siteIdentifier);
        /// <summary>
        /// Checks a vApp name within one resource pool and returns only a bool.
        /// </summary>
        bool IsVAppNameExistsInResourcePool(
            SiteIdentifier siteIdentifier, ResourcePoolIdentifier resourcePoolIdentifier, string vappName);
        /// <summary>
        /// Despite the Is prefix, returns a VMIdentifier rather than a bool, so callers must test
        /// the returned value instead of branching on truth.
        /// </summary>
        VMIdentifier IsDiskOwnedByVM(SiteIdentifier siteIdentifier, SpecificDisk specificDisk);
        /// <summary>
        /// Sizes are ints in megabytes, so one value can reach about 2,147,483,647 MB. For example,
        /// a VM provisioned at 3 TB is 3 × 1,048,576 = 3,145,728 MB, which fits easily.
        /// </summary>
        Dictionary<VMIdentifier, int> GetMultipleVmProvisionedSizeInMB(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers);
        Dictionary<HostIdentifier, string> GetHostNames(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers);
        Dictionary<ClusterIdentifier, string> GetClusterNames(SiteIdentifier siteIdentifier, IEnumerable<ClusterIdentifier> clusterIdentifiers);
        /// <summary>
        /// Returns IReadOnlyList, so callers cannot add or remove entries through the returned
        /// interface.
        /// </summary>
        IReadOnlyList<ClusterIdentifier> GetClusterIdentifiers(SiteIdentifier siteIdentifier);
        Dictionary<ResourcePoolIdentifier, string> GetResourcePoolNames(SiteIdentifier siteIdentifier, IEnumerable<ResourcePoolIdentifier> resourcePoolIdentifiers);
        string GetClusterDisplayName(SiteIdentifier siteIdentifier, ClusterIdentifier clusterIdentifier);
        string GetHostDisplayName(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier);
        string GetResourcePoolDisplayName(SiteIdentifier siteIdentifier, ResourcePoolIdentifier resourcePoolIdentifier);
        ResourcePoolIdentifier GetResourcePoolByVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        List<DatastoreIdentifier> GetStoragePodDatastores(SiteIdentifier siteIdentifier, StoragePodIdentifier storagePodIdentifier);
        Dictionary<DatastoreIdentifier, string> GetDatastoresDisplayNames(SiteIdentifier siteIdentifier, List<DatastoreIdentifier> datastoreIdentifiers);
        Dictionary<NetworkIdentifier, string> GetNetworkNames(SiteIdentifier siteIdentifier, List<NetworkIdentifier> networkIdentifiers);
        /// <summary>
        /// Maps each datastore to the storage pod that owns it. GetOwningStoragePodFromDatastore
        /// returns the full StoragePodReflection for a single datastore.
        /// </summary>
        Dictionary<DatastoreIdentifier, StoragePodIdentifier> GetOwningStoragePodsFromDatastore(SiteIdentifier siteIdentifier, List<DatastoreIdentifier> datastoreIdentifiers);
        Dictionary<StoragePodIdentifier, string> GetStoragePodDisplayNames(SiteIdentifier siteIdentifier, List<StoragePodIdentifier> storagePodIdentifiers);
        Dictionary<HostIdentifier, HostVersionInformation> GetHostVersionInformation(SiteIdentifier siteIdentifier, List<HostIdentifier> hostIdentifiers);
        Dictionary<HostIdentifier, string> GetOwningClusterNames(SiteIdentifier siteIdentifier, List<HostIdentifier> hostIdentifiers);
        Dictionary<DatastoreIdentifier, string> GetAllDatastoreTypes(SiteIdentifier siteIdentifier);
        List<DatastoreIdentifier> GetAllDatastoresUsedByVms(SiteIdentifier siteIdentifier, List<VMIdentifier> vmIdentifiers);
        Dictionary<VMIdentifier, GuestOperatingSystemType> GetAllGuestOperatingSystems(SiteIdentifier siteIdentifier);
        /// <summary>
        /// GetDiskLocationParams and GetDiskAttachementInfo convert in opposite directions between
        /// DiskAttachmentInfo and DiskLocationParams for one VM.
        /// </summary>
        DiskLocationParams GetDiskLocationParams(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier, DiskAttachmentInfo diskAttachmentInfo);
        /// <summary>
        /// Takes a VirtualMachineReflection the caller already holds instead of a VMIdentifier, so
        /// no VM lookup is needed to reach it.
        /// </summary>
        DiskLocationParams GetDiskLocationParamsByReflection(SiteIdentifier siteIdentifier, VirtualMachineReflection vmReflection,DiskAttachmentInfo diskAttachmentInfo);
        DiskAttachmentInfo GetDiskAttachementInfo(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier, DiskLocationParams diskLocationParams);
        /// <summary>
        /// Its single SiteIdentifier is named eligibilitySourceRecoverySiteIdentifier. It returns
        /// only identifiers, unlike GetResourcePoolsByParentComputeResource, which returns
        /// reflections.
        /// </summary>
        List<ResourcePoolIdentifier> GetResourcePoolsIdByParentComputeResource(SiteIdentifier eligibilitySourceRecoverySiteIdentifier, BaseComputeResourceIdentifier computeResourceIdentifier);
        /// <summary>
        /// Both the outer map and each inner host list are exposed read-only, so callers cannot
        /// change either through these interfaces.
        /// </summary>
        IReadOnlyDictionary<ClusterIdentifier, IReadOnlyList<HostIdentifier>> GetClustersHosts(SiteIdentifier siteIdentifier, IEnumerable<ClusterIdentifier> clusterIdentifiers);
        /// <summary>
        /// Maps each tag on the VM to its category, so each TagReflection key appears once.
        /// </summary>
        IReadOnlyDictionary<TagReflection, TagCategoryReflection> GetVmTags(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier);
        IReadOnlyList<TagReflection> GetAllTags(SiteIdentifier siteIdentifier);
        IReadOnlyList<TagCategoryReflection> GetAllTagCategories(SiteIdentifier siteIdentifier);
        /// <summary>
        /// Looks a category up by name and returns only its identifier. GetAllTagCategories returns
        /// the full reflections.
        /// </summary>
        TagCategoryIdentifier GetTagCategoryIdByName(SiteIdentifier siteIdentifier, string categoryName);
        /// <summary>
        /// Returns System.Version, which is one reason this file imports System; Predicate is the
        /// other.
        /// </summary>
        Version GetServerVersion(SiteIdentifier siteIdentifier);
        /// <summary>
        /// Unlike the read-only results above, this returns a mutable IDictionary. Each VM maps to
        /// a sequence of strings that may hold any number of entries.
        /// </summary>
        IDictionary<VMIdentifier, IEnumerable<string>> GetVmsIps(SiteIdentifier siteIdentifier, List<VMIdentifier> vmIdentifiers);
    }
}

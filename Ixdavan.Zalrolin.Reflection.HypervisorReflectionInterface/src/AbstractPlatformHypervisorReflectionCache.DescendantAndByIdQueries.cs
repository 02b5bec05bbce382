using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Models;
using static Ixdavan.Zalrolin.Common.Protection.CopyMethods;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    /// <summary>
    /// A software cache that holds copies of all relevant software objects that exist in the physical infrastructure, like host, vm,
    ///     network switches, etc.
    /// Internally uses a hypervisor specific cache to fetch the data and converters data to hypervisor agnostic models.
    /// To operate, the cache queries the real software objects via the SDK (for now) and then saves them locally.
    /// All information consumers that request data from the cache should get a copy of the relevant object, so they cannot directly modify
    ///     the data to avoid lose of alignment with the real system.
    /// </summary>
    public abstract partial class AbstractPlatformHypervisorReflectionCache : IUnauthorizedPlatformHypervisorReflectionCache
    {
        #region IPlatformReflectionVmQueries
        /// <summary>
        /// Returns all route paths from reflection and tries to match those that satisfy
        /// a particular predicate evaluated against their VirtualMachineReflection counterpart.
        /// </summary>
        /// <param name="siteIdentifier">site identifier</param>
        /// <param name="vmIdentifiers">list of virtual machine identifiers</param>
        /// <param name="filterPredicate">predicate to be evaluated against VirtualMachineReflection instances. Used as filter.</param>
        /// <returns></returns>
        public IEnumerable<VMIdentifier> FilterVirtualMachines(SiteIdentifier siteIdentifier,
            IEnumerable<VMIdentifier> vmIdentifiers, System.Predicate<VirtualMachineReflection> filterPredicate)
        {
            // Both the identifier sequence and the predicate are captured by the lambda and handed
            // to the site unchanged. If vmIdentifiers is a lazy sequence, it is enumerated by the
            // site query, not here. The identifiers that pass are run through SafeCopy before they
            // reach the caller.
            return FetchFromReflection(
                siteIdentifier,
                site => site.FilterVirtualMachines(vmIdentifiers, filterPredicate),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionHostQueries
        /// <summary>
        /// Returns all the Compute Resource path paths (including ClusterComputeResource as part
        ///     of InheritsFrom relationship) used by this model that of type ComputeResource.
        /// </summary>
        /// <returns>A list of pairs of compute resource id and its path</returns>
        public List<ComputeResourceReflection> GetDescendantComputeResource(SiteIdentifier siteIdentifier)
        {
            // Every query in this class follows one pattern. The first argument chooses which
            // site's reflection to query, the lambda runs against that site, and the third
            // argument turns the site's answer into what the caller receives. Keeping SafeCopy as
            // that third argument is what stops callers from changing cached objects.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetDescendantComputeResource(),
                SafeCopy
            );
        }

        /// <summary>
        /// Returns a list of compute resource path and all their host paths grouped by compute resource id.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="filterByHosts">filter by hosts list</param>
        /// <returns></returns>
        public Dictionary<BaseComputeResourceIdentifier, List<HostIdentifier>> GetComputeResourcesToHosts(SiteIdentifier siteIdentifier, List<HostIdentifier> filterByHosts)
        {
            // filterByHosts is passed straight to the site, so any handling of a null or empty
            // filter depends on the site implementation. The grouped dictionary, including its
            // host lists, is handed back through SafeCopy.
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetComputeResourcesToHosts(filterByHosts),
                SafeCopy
                );
        }

        /// <summary>
        /// Returns a list of compute resource path and all their children host paths grouped by compute resource id
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="baseComputeResourceIdentifiers"></param>
        /// <returns></returns>
        public Dictionary<BaseComputeResourceIdentifier, List<HostIdentifier>> GetComputeResourcesToHostLists(SiteIdentifier siteIdentifier, List<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers)
        {
            // The keys here are the compute resources the caller asks for, which is different from
            // the host-based filter in GetComputeResourcesToHosts. The returned map goes through
            // SafeCopy.
            return FetchFromReflection(siteIdentifier,
                site => site.GetComputeResourcesToHostLists(baseComputeResourceIdentifiers),
                SafeCopy
                );
        }

        /// <summary>
        /// Returns the Compute Resource mirror image (mapped the same resource) of input includes folders, resource pools, etc
        /// </summary>
        /// <returns>compute resources excluding their parent folders tree, unless they have other nested folders that do 
        /// not exist on the other side.</returns>
        public List<ComputeResourceReflection> GetMultipleDescendantComputeResources(SiteIdentifier siteIdentifier, List<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers)
        {
            // The list of requested identifiers is forwarded as given. Each returned reflection is
            // copied, so changing one on the caller's side has no effect on the cache.
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetMultipleDescendantComputeResources(baseComputeResourceIdentifiers),
                SafeCopy
                );
        }

        /// <summary>
        /// Returns all compute resource names by their ids.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="baseComputeResourceIdentifiers"></param>
        /// <returns></returns>
        public Dictionary<BaseComputeResourceIdentifier, string> GetComputeResourcesToHostsNames(SiteIdentifier siteIdentifier, IEnumerable<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers)
        {
            // Unlike the other queries here, the third argument is an identity function, so the
            // dictionary is returned exactly as the site produced it and not through SafeCopy.
            // String values are immutable in .NET, so only the dictionary container itself is
            // shared with the caller.
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetComputeResourcesToHostsNames(baseComputeResourceIdentifiers),
                list => list);
        }

        /// <summary>
        /// Returns all the compute resource mirror images (mapped the same resource) nested structure
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Extends types hierarchy using ClusterComputeResource.
        /// </remarks>
        public List<ComputeResourceReflection> GetDescendantComputeResourceByValue(SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier baseComputeResourceIdentifier)
        {
            // This takes a single compute resource identifier and returns its nested descendants
            // as a list. Each list element comes back through SafeCopy.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetDescendantComputeResourceByValue(baseComputeResourceIdentifier),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionClusterQueries
        /// <summary>
        /// Returns a list of vapps descendants.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        public List<VAppReflection> GetDescendantVApps(SiteIdentifier siteIdentifier)
        {
            // This takes no filter, so the whole cached vApp list for the site is copied on every
            // call. Callers that only need the total should use GetNumberOfVapps instead.
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantVApps(),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionStorageQueries
        /// <summary>
        /// Returns the number of vapps
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfVapps(SiteIdentifier siteIdentifier)
        {
            // The count is an int, a value type, so the caller always receives its own copy.
            // SafeCopyValueType is passed only to satisfy the copier parameter of
            // FetchFromReflection.
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetNumberOfVapps(),
                SafeCopyValueType
            );
        }

        /// <summary>
        /// Retrieves details about a vApp known to SRRA using a given VAppIdentifier.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="vAppIdentifier"></param>
        /// <returns></returns>
        public VAppReflection GetVAppById(SiteIdentifier siteIdentifier, VAppIdentifier vAppIdentifier)
        {
            // The vApp is copied before it is returned, so edits made by the caller never reach
            // the cached reflection.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetVAppById(vAppIdentifier),
                SafeCopy
            );
        }

        /// <summary>
        /// Returns all descendant vapps from the root folder by their name.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="vappName"></param>
        /// <returns></returns>
        public List<VAppReflection> GetDescendantVAppsByName(SiteIdentifier siteIdentifier, string vappName)
        {
            // vappName is passed through unchanged. Any case sensitivity or handling of duplicate
            // names is decided by the site query, and every match is copied.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetDescendantVAppsByName(vappName),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionNetworkingQueries
        /// <summary>
        /// Gest a specific virtual machine nics and checks if it's connected to
        /// VC; Throws exception if a given VM is not found known.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="vmIdentifier"></param>
        /// <returns></returns>
        public bool IsVMConnectedToVC(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // The result is a bool, so SafeCopyValueType is enough to keep it separate from cached
            // state. Per the summary, an unknown VM raises an exception from the site query rather
            // than returning false.
            return FetchFromReflection(
                siteIdentifier,
                site => site.IsVMConnectedToVC(vmIdentifier),
                SafeCopyValueType
            );
        }
        #endregion

        #region IPlatformReflectionVirtualMachinesQuery
        /// <summary>
        /// Get VM folder by vm and folder identifiers.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="folder"></param>
        public VmFolderReflection GetVmFolderById(SiteIdentifier siteIdentifier, FolderIdentifier folder)
        {
            // The folder reflection is copied with SafeCopy so that callers cannot change the
            // cached folder tree.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetVmFolderById(folder),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionHostQueries
        /// <summary>
        /// Gets a reflection of a host's descendant hosts using multiple host identifier.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="hostIdentifiers"></param>
        /// <returns></returns>
        public List<HostReflection> GetDescendantHostsByValueVectored(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers)
        {
            // All identifiers are resolved in a single site query, not one query per host. The
            // resulting list is copied as a whole.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetDescendantHostsByValueVectored(hostIdentifiers),
                SafeCopy
            );
        }

        /// <summary>
        /// Returns a reflection of a host given the host identifier.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="host"></param>
        public HostReflection GetHostById(SiteIdentifier siteIdentifier, HostIdentifier host)
        {
            // This follows the same copy rule as the other host queries. The cached HostReflection
            // itself is never handed out.
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetHostById(host),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionDatacenterQueries
        /// <summary>
        /// Get ComputeResource by its identifier.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="computeResourceIdentifier"></param>
        public ComputeResourceReflection GetComputeResourceById(SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier computeResourceIdentifier)
        {
            // This accepts any BaseComputeResourceIdentifier and returns a
            // ComputeResourceReflection copy.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetComputeResourceById(computeResourceIdentifier),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionDatastoreClusterQueries
        /// <summary>
        /// Get datastore by its identifier.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="datastore"></param>
        public DatastoreReflection GetDatastoreById(SiteIdentifier siteIdentifier, DatastoreIdentifier datastore)
        {
            // The datastore is looked up in the given site's reflection and copied before it is
            // returned.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetDatastoreById(datastore),
                SafeCopy
            );
        }

        /// <summary>
        /// Get a detailed reflection of the first datastore under a given SRM folder
        /// or its sub folders
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="datastoreIdentifiers"></param>
        /// <returns></returns>
        public List<DatastoreReflection> GetMultipleDescendantDatastores(SiteIdentifier siteIdentifier,
            IEnumerable<DatastoreIdentifier> datastoreIdentifiers)
        {
            // Every identifier in the sequence is looked up in one site query, and each
            // DatastoreReflection that comes back is copied.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetMultipleDescendantDatastores(datastoreIdentifiers),
                SafeCopy
            );
        }

        /// <summary>
        /// Gets the Datastore Cluster reflection given it's corresponding stoage pod identifier
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="storagePodIdentifiers"></param>
        /// <returns></returns>
        public List<StoragePodReflection> GetMultipleDescendantDatastoreClusters(SiteIdentifier siteIdentifier, IEnumerable<StoragePodIdentifier> storagePodIdentifiers)
        {
            // Storage pod identifiers are mapped to datastore cluster reflections, and the results
            // are copied with SafeCopy.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetMultipleDescendantDatastoreClusters(storagePodIdentifiers),
                SafeCopy
            );
        }
        #endregion

        #region IPlatformReflectionVolumeQueries
        /// <summary>
        /// Gets virtual machine known to reflection. Internally transfers api and builds reflection if needed.
        /// Invalidates old reflection.
        /// Throws an exception if VM not found.
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <param name="vm">virtual machine identifier</param>
        /// <returns></returns>
        public VirtualMachineReflection GetVirtualMachineById(SiteIdentifier siteIdentifier, VMIdentifier vm)
        {
            // Per the summary, a VM that cannot be found raises an exception instead of returning
            // null, so callers do not need a null check. The reflection that is returned is a
            // copy.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetVirtualMachineById(vm),
                SafeCopy
            );
        }

        /// <param name="siteIdentifier"></param>
        /// <param name="vmIdentifier"></param>
        /// <param name="attachmentInfo"></param>
        /// <returns></returns>
        public SpecificDisk GetSpecificDisk(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier, DiskAttachmentInfo attachmentInfo)
        {
            // Different hypervisors has differences on the size of serial/lun parts, resulting in difference naming of the return disk.
            var hypervisorType = GetSiteHypervisorType(siteIdentifier);
            // The hypervisor type is read once, before the site query, and handed to the site so
            // it can name the disk for that hypervisor. The result then goes through SafeCopy like
            // the other object queries.
            return FetchFromReflection(
                siteIdentifier, 
                site => site.GetSpecificDisk(vmIdentifier, hypervisorType, attachmentInfo),
                SafeCopy
            );
        }
        #endregion
    }
}

/*
 * Answers site-scoped queries about names, resource pools, hosts, datastores, networks and VMs by
 * handing each one to FetchFromReflection. Each call passes the site identifier, a lambda that
 * runs the matching query on that site's reflection object, and a copy function from CopyMethods
 * that is applied to the result. The copy function depends on the shape of the result:
 * SafeCopyValueType for the bool, SafeCopyImmutable for single strings, SafeCopyKeyOnlyIsCopyable
 * for dictionaries with string or int values, and SafeCopy for everything else. Only
 * GetVmsWithManagedByIxdavan has logic of its own, returning early when no managed-by key is
 * available.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using static Ixdavan.Zalrolin.Common.Protection.CopyMethods;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    abstract public partial class AbstractPlatformHypervisorReflectionCache
        : IPlatformHypervisorReflectionCache
    {
        /// <summary>
        /// The lambda captures vmIdentifiers and passes the same list to the site query. The
        /// dictionary values are MacAddress lists, so the result goes through SafeCopy rather than
        /// the key-only copy used below for string- and int-valued dictionaries.
        /// </summary>
        public Dictionary<VMIdentifier, List<MacAddress>> GetVmMacAddresses(SiteIdentifier siteIdentifier, List<VMIdentifier> vmIdentifiers)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetVmMacAddresses(vmIdentifiers),
                SafeCopy);
        }

        /// <summary>
        /// Returns the site's resource pools exactly as the site query reports them, with no
        /// filter; GetDescendantResourcePools is the filtered form.
        /// </summary>
        public List<ResourcePoolReflection> GetAllResourcePools(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetAllResourcePools(),
                SafeCopy);
        }

        /// <summary>
        /// filterPredicate is passed into the site query through the lambda, so it is evaluated
        /// there against ResourcePoolReflection items, not against the copied result.
        /// </summary>
        public List<ResourcePoolReflection> GetDescendantResourcePools(SiteIdentifier siteIdentifier, Predicate<ResourcePoolReflection> filterPredicate)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetDescendantResourcePools(filterPredicate),
                SafeCopy);
        }

        /// <summary>
        /// Looks up a single pool by id. For an unknown rpId, the caller gets whatever the site
        /// query returns, after it passes through SafeCopy.
        /// </summary>
        public ResourcePoolReflection GetResourcePool(SiteIdentifier siteId, ResourcePoolIdentifier rpId)
        {
            return FetchFromReflection(siteId,
                site => site.GetResourcePool(rpId),
                SafeCopy);
        }

        public Dictionary<HostIdentifier, Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.HostVersion> GetAllHostVersions(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetAllHostVersions(),
                SafeCopy);
        }

        /// <summary>
        /// The values are plain strings, so this result uses the key-only copy variant.
        /// </summary>
        public Dictionary<HostIdentifier, string> GetAllHostDisplayNames(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetAllHostDisplayNames(),
                SafeCopyKeyOnlyIsCopyable);
        }

        public List<VMIdentifier> GetVmsWithManagedByIxdavan(SiteIdentifier siteIdentifier)
        {
            // The key is read before any site access, and the same value is reused in the lambda
            // below.
            var ixdavanKey = GetManagedByIxdavanKey();
            // A null, empty or whitespace-only key leaves nothing to match on.
            if (string.IsNullOrWhiteSpace(ixdavanKey))
            {
                // Returns a new empty list without calling FetchFromReflection, so the site is not
                // queried in this case.
                return new List<VMIdentifier>();
            }
            // The lambda captures ixdavanKey, so the site query filters on the same value that was
            // checked above.
            return FetchFromReflection(siteIdentifier,
                site => site.GetVmsWithManagedBy(ixdavanKey),
                SafeCopy);
        }

        public bool IsVAppNameExistsInResourcePool(SiteIdentifier siteIdentifier, ResourcePoolIdentifier resourcePoolIdentifier, string vappName)
        {
            // The result is a bool, hence SafeCopyValueType. The check is scoped to one resource
            // pool, so the same vappName can give different answers for different pools.
            return FetchFromReflection(siteIdentifier,
                site => site.IsVAppNameExistsInResourcePool(resourcePoolIdentifier, vappName),
                SafeCopyValueType);
        }

        public VMIdentifier IsDiskOwnedByVM(SiteIdentifier siteIdentifier, Ixdavan.Zalrolin.Common.SpecificDisk specificDisk)
        {
            // The result is a VMIdentifier, not a bool. It is produced by the site query for
            // specificDisk and passed through SafeCopy.
            return FetchFromReflection(siteIdentifier,
                site => site.IsDiskOwnedByVM(specificDisk),
                SafeCopy);
        }

        public Dictionary<VMIdentifier, int> GetMultipleVmProvisionedSizeInMB(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            // The sizes are int values, which is why this dictionary takes
            // SafeCopyKeyOnlyIsCopyable.
            return FetchFromReflection(siteIdentifier,
                site => site.GetMultipleVmProvisionedSizeInMB(vmIdentifiers),
                SafeCopyKeyOnlyIsCopyable);
        }

        /// <summary>
        /// Retrieves the cached names of ESXi hosts retrieved from VirtualMachineReflection data
        /// </summary>
        /// <param name="siteIdentifier">Site identifier</param>
        /// <param name="hostIdentifiers">List of host identifiers for which to retrieve names</param>
        public Dictionary<HostIdentifier, string> GetHostNames(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers)
        {
            // Only the identifiers in hostIdentifiers are handed to the site query, unlike
            // GetAllHostDisplayNames, which takes no filter.
            return FetchFromReflection(siteIdentifier,
                site => site.GetHostNames(hostIdentifiers),
                SafeCopyKeyOnlyIsCopyable);
        }

        public Dictionary<ClusterIdentifier, string> GetClusterNames(SiteIdentifier siteIdentifier, IEnumerable<ClusterIdentifier> clusterIdentifiers)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetClusterNames(clusterIdentifiers),
                SafeCopyKeyOnlyIsCopyable);
        }

        public Dictionary<ResourcePoolIdentifier, string> GetResourcePoolNames(SiteIdentifier siteIdentifier, IEnumerable<ResourcePoolIdentifier> resourcePoolIdentifiers)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetResourcePoolNames(resourcePoolIdentifiers),
                SafeCopyKeyOnlyIsCopyable);
        }

        /// <summary>
        /// Retrieves the cached name of a cluster retrieved from VirtualMachineReflection data or,
        /// if there is no identifier match, queries VirtualMachineReflection directly to find one,
        /// returns empty otherwise
        /// </summary>
        /// <param name="siteIdentifier">Site identifier</param>
        /// <param name="clusterIdentifier">Cluster identifier</param>
        /// <returns>Cluster name if found, empty otherwise</returns>
        public string GetClusterDisplayName(SiteIdentifier siteIdentifier, ClusterIdentifier clusterIdentifier)
        {
            // SafeCopyImmutable handles the single string result. The choice between cached and
            // directly queried names happens inside the site's GetClusterDisplayName, not here.
            return FetchFromReflection(siteIdentifier,
                site => site.GetClusterDisplayName(clusterIdentifier),
                SafeCopyImmutable);
        }

        /// <summary>
        /// Retrieves the cached name of a host retrieved from VirtualMachineReflection data or,
        /// if there is no identifier match, queries VirtualMachineReflection directly to find one,
        /// returns empty otherwise
        /// </summary>
        /// <param name="siteIdentifier">Site identifier</param>
        /// <param name="hostIdentifier">ESXi host identifier</param>
        /// <returns>ESXi host name if found, empty otherwise</returns>
        public string GetHostDisplayName(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            return FetchFromReflection(siteIdentifier,
                site => site.GetHostDisplayName(hostIdentifier),
                SafeCopyImmutable);
        }

        public string GetResourcePoolDisplayName(SiteIdentifier siteIdentifier, ResourcePoolIdentifier resourcePoolIdentifier)
        {
            // Follows the same pattern as the cluster and host display-name lookups above, applied
            // to a resource pool.
            return FetchFromReflection(siteIdentifier,
                site => site.GetResourcePoolDisplayName(resourcePoolIdentifier),
                SafeCopyImmutable);
        }

        public ResourcePoolIdentifier GetResourcePoolByVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // Maps one VM to the identifier of its resource pool; the identifier result is passed
            // through SafeCopy.
            return FetchFromReflection(siteIdentifier,
                site => site.GetResourcePoolByVM(vmIdentifier),
                SafeCopy);
        }

        public List<DatastoreIdentifier> GetStoragePodDatastores(SiteIdentifier siteIdentifier, StoragePodIdentifier storagePodIdentifier)
        {
            // Returns the datastore identifiers that the site query reports for the given storage
            // pod.
            return FetchFromReflection(siteIdentifier,
                site => site.GetStoragePodDatastores(storagePodIdentifier),
                SafeCopy);
        }

        public Dictionary<DatastoreIdentifier, string> GetDatastoresDisplayNames(SiteIdentifier siteIdentifier, List<DatastoreIdentifier> datastoreIdentifiers)
        {
            // The values are display-name strings, so the key-only copy variant is used.
            return FetchFromReflection(siteIdentifier,
                site => site.GetDatastoresDisplayNames(datastoreIdentifiers),
                SafeCopyKeyOnlyIsCopyable);
        }

        public Dictionary<NetworkIdentifier, string> GetNetworkNames(SiteIdentifier siteIdentifier, List<NetworkIdentifier> networkIdentifiers)
        {
            // Same string-valued dictionary shape as the datastore names, so the same copy
            // function applies.
            return FetchFromReflection(siteIdentifier,
                site => site.GetNetworkNames(networkIdentifiers),
                SafeCopyKeyOnlyIsCopyable);
        }

        public Dictionary<DatastoreIdentifier, StoragePodIdentifier> GetOwningStoragePodsFromDatastore(SiteIdentifier siteIdentifier, List<DatastoreIdentifier> datastoreIdentifiers)
        {
            // The values are StoragePodIdentifier rather than strings, so this dictionary uses
            // SafeCopy instead of SafeCopyKeyOnlyIsCopyable.
            return FetchFromReflection(siteIdentifier,
                site => site.GetOwningStoragePodsFromDatastore(datastoreIdentifiers),
                SafeCopy);
        }
    }
}

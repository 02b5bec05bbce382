/*
 * Answers read-only questions about one site's hypervisor reflection: VMs, networks, compute
 * resources, datacenters, VM folders, hosts, owning clusters and storage pods. Every method passes
 * the same three things to FetchFromReflection: the site identifier, a delegate that runs the
 * matching query on the site object, and a delegate that calls SafeCopy on the value it receives.
 * The one exception is the host-to-cluster-identifier map, which calls SafeCopyImmutable instead.
 * These methods keep no state of their own. Site lookup, and what happens when a site is unknown,
 * are left to FetchFromReflection.
 */
namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Ixdavan.Infra.Extensions;
    using Ixdavan.Zalrolin.Common.Protection;
    using Ixdavan.Zalrolin.Common.SiteControl;
    using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
    using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

    public abstract partial class AbstractPlatformHypervisorReflectionCache : IPlatformHypervisorReflectionCache
    {
        /// <summary>
        /// The predicate is captured by the query delegate and is evaluated by the site's own
        /// GetDescendantVmsByPredicate, not by this class. Only the resulting list goes through the
        /// copy delegate.
        /// </summary>
        public List<VirtualMachineReflection> GetDescendantVmsByPredicate(SiteIdentifier siteIdentifier, Predicate<VirtualMachineReflection> predicate)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetDescendantVmsByPredicate(predicate),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Builds on GetMultipleDescendantVmsAsDictionary, so it gets the same site handling and
        /// copying without calling FetchFromReflection itself.
        /// </summary>
        public List<VirtualMachineReflection> GetDistinctMultipleDescendantVmsAsList(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            // Only the dictionary values are kept, with WhereNotNull applied. The result has one
            // entry per surviving value, in dictionary enumeration order, and no further
            // de-duplication happens here. For example, three requested identifiers whose
            // dictionary holds two non-null values give a two-item list.
            return GetMultipleDescendantVmsAsDictionary(siteIdentifier, vmIdentifiers).Values.WhereNotNull().ToList();
        }

        /// <summary>
        /// The site query decides which requested identifiers appear as keys and what value each
        /// one gets. The list variant above relies on this, so changing it here changes that method
        /// too.
        /// </summary>
        public Dictionary<VMIdentifier, VirtualMachineReflection> GetMultipleDescendantVmsAsDictionary(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetMultipleDescendantVmsAsDictionary(vmIdentifiers),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Looks a network up by identifier, while GetDescendantNetworkByName below matches a
        /// display name within one datacenter.
        /// </summary>
        public NetworkReflection GetNetworkById(SiteIdentifier siteIdentifier, NetworkIdentifier network)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetNetworkById(network),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public NetworkReflection GetDescendantNetworkByName(SiteIdentifier siteIdentifier, DatacenterIdentifier datacenterIdentifier, String displayName)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetDescendantNetworkByName(datacenterIdentifier, displayName),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Keyed by network identifier, like the VM dictionary lookup. The site query decides how
        /// requested identifiers without a match are represented.
        /// </summary>
        public Dictionary<NetworkIdentifier, NetworkReflection> GetMultipleDescendantNetworks(SiteIdentifier siteIdentifier, IEnumerable<NetworkIdentifier> networkIdentifiers)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetMultipleDescendantNetworks(networkIdentifiers),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public List<NetworkReflection> GetDescendantNetworks(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetDescendantNetworks(),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Goes from a datastore to the compute resources the site query links to it. The result is
        /// a list, so any ordering comes from the site.
        /// </summary>
        public List<ComputeResourceReflection> GetComputeResourcesFromDatastore(SiteIdentifier siteIdentifier, DatastoreIdentifier datastore)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetComputeResourcesFromDatastore(datastore),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Maps each resource pool only to the identifier of its compute resource.
        /// GetComputeResourcesReflectionByResourcePools below returns the full reflection for the
        /// same pools.
        /// </summary>
        public Dictionary<ResourcePoolIdentifier, BaseComputeResourceIdentifier> GetComputeResourcesByResourcePools(SiteIdentifier siteIdentifier, List<ResourcePoolIdentifier> resourcePoolIdentifiers)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetComputeResourcesByResourcePools(resourcePoolIdentifiers),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public Dictionary<ResourcePoolIdentifier, ComputeResourceReflection> GetComputeResourcesReflectionByResourcePools(SiteIdentifier siteIdentifier, List<ResourcePoolIdentifier> resourcePoolIdentifiers)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetComputeResourcesReflectionByResourcePools(resourcePoolIdentifiers),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public List<DatacenterReflection> GetDescendantDatacenters(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetDescendantDatacenters(),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Identifiers only, as the lighter counterpart of GetDescendantDatacenters.
        /// </summary>
        public List<DatacenterIdentifier> GetDescendantDatacenterIds(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetDescendantDatacenterIds(),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public List<VmFolderReflection> GetDescendantVmFolders(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetDescendantVmFolders(),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Calls the site's GetHostFromVM, whose name differs from this method's. It returns the
        /// host reflection, while GetHostIdentifierFromVM below returns just the identifier.
        /// </summary>
        public HostReflection GetHostReflectionFromVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetHostFromVM(vmIdentifier),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public HostIdentifier GetHostIdentifierFromVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetHostIdentifierFromVM(vmIdentifier),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        /// <summary>
        /// Looks up the compute resource that owns one host. The two methods below do the same for
        /// many hosts at once, one returning reflections and the other cluster identifiers.
        /// </summary>
        public ComputeResourceReflection GetOwningClusterFromHost(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetOwningClusterFromHost(hostIdentifier),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public Dictionary<HostIdentifier, ComputeResourceReflection> GetOwningClusterReflectionsForHostList(SiteIdentifier siteIdentifier, List<HostIdentifier> hostIdentifiers)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetOwningClusterReflectionsForHostList(hostIdentifiers),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }

        public Dictionary<HostIdentifier, ClusterIdentifier> GetOwningClustersFromHosts(SiteIdentifier siteIdentifier, IEnumerable<HostIdentifier> hostIdentifiers)
        {
            // Unlike every other method here, the copy step uses SafeCopyImmutable rather than
            // SafeCopy. A caller that edits the returned map should check what that call returns.
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetOwningClustersFromHosts(hostIdentifiers),
                (hypervisorReflection) => hypervisorReflection.SafeCopyImmutable()
            );
        }

        /// <summary>
        /// Looks up the storage pod that owns a datastore, if any. Whether a datastore outside any
        /// pod gives null is decided by the site query.
        /// </summary>
        public StoragePodReflection GetOwningStoragePodFromDatastore(SiteIdentifier siteIdentifier, DatastoreIdentifier dsId)
        {
            return FetchFromReflection
            (
                siteIdentifier,
                (site) => site.GetOwningStoragePodFromDatastore(dsId),
                (hypervisorReflection) => hypervisorReflection.SafeCopy()
            );
        }
    }
}

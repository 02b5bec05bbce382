/*
 * Declares a contract that takes vCenter reflection data and returns a value of the same type. The
 * inputs are a datacenter folder, a generic list of entity reflections, single identifiers or
 * lists of them for VMs, hosts, compute resources, resource pools, storage pods, datastores,
 * networks and clusters, or a VM's tag-to-category map. Each call also gets a full reflection to
 * query and one or more site identifiers. List forms take IVCenterReflectionQueries, while most
 * single-identifier forms take an IndexedSiteReflection instead.
 */
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    public interface IVCenterReflectionFilter
    {
        /// <summary>
        /// Receives two site identifiers; the parameter names distinguish a peer site from the site
        /// the original entity comes from.
        /// </summary>
        DatacenterFolderReflection FilterFullDatacenterFolder(DatacenterFolderReflection original,
            SiteIdentifier peerSiteIdentifier,
            IVCenterReflectionQueries vCenterReflectionQueries,
            SiteIdentifier originalEntitySiteId);

        /// <summary>
        /// The type constraint lets one generic method serve any entity reflection type; this
        /// overload adds a second site identifier beside the original entity's site.
        /// </summary>
        List<T> FilterMultipleReflectionEntities<T>(List<T> originalEntities, IVCenterReflectionQueries fullReflection, SiteIdentifier siteIdentifier, SiteIdentifier originalEntitySiteId)
            where T : BaseVCenterEntityReflection;

        /// <summary>
        /// Same as the overload above but without the extra site identifier.
        /// </summary>
        List<T> FilterMultipleReflectionEntities<T>(List<T> originalEntities, IVCenterReflectionQueries fullReflection, SiteIdentifier originalEntitySiteId)
            where T : BaseVCenterEntityReflection;
        
        List<VMIdentifier> FilterVmIdentifiers(List<VMIdentifier> vmIdentifiers, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        /// <summary>
        /// Unlike the list form above, the single form takes an IndexedSiteReflection rather than
        /// IVCenterReflectionQueries, so callers need that indexed type at hand.
        /// </summary>
        VMIdentifier FilterVmIdentifier(VMIdentifier vmIdentifier, IndexedSiteReflection fullReflection, SiteIdentifier entitySiteId);

        List<HostIdentifier> FilterHostIdentifiers(List<HostIdentifier> hostIdentifiers, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        HostIdentifier FilterHostIdentifier(HostIdentifier hostId, IndexedSiteReflection fullReflection, SiteIdentifier entitySiteId);

        List<BaseComputeResourceIdentifier> FilterBaseComputeResourceIdentifiers(List<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        /// <summary>
        /// The only single-identifier form taking IVCenterReflectionQueries, matching its list
        /// counterpart.
        /// </summary>
        BaseComputeResourceIdentifier FilterBaseComputeResourceIdentifier(BaseComputeResourceIdentifier baseComputeResourceIdentifier, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);

        List<ResourcePoolIdentifier> FilterResourcePoolIdentifiers(List<ResourcePoolIdentifier> resourcePoolIdentifiers, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        ResourcePoolIdentifier FilterResourcePoolIdentifier(ResourcePoolIdentifier resourcePoolIdentifier, IndexedSiteReflection fullReflection, SiteIdentifier entitySiteId);

        List<StoragePodIdentifier> FilterStoragePodIdentifiers(List<StoragePodIdentifier> storagePodIdentifiers, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        StoragePodIdentifier FilterStoragePodIdentifier(StoragePodIdentifier storagePodIdentifier, IndexedSiteReflection fullReflection, SiteIdentifier entitySiteId);

        List<DatastoreIdentifier> FilterDatastoreIdentifiers(List<DatastoreIdentifier> datastoreIdentifiers, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        DatastoreIdentifier FilterDatastoreIdentifier(DatastoreIdentifier datastoreIdentifier, IndexedSiteReflection fullReflection, SiteIdentifier entitySiteId);

        List<NetworkIdentifier> FilterNetworkIdentifiers(List<NetworkIdentifier> networks, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        NetworkIdentifier FilterNetworkIdentifier(NetworkIdentifier networkIdentifier, IndexedSiteReflection fullReflection, SiteIdentifier entitySiteId);

        List<ClusterIdentifier> FilterClusterIdentifiers(List<ClusterIdentifier> clusterIdentifiers, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
        ClusterIdentifier FilterClusterIdentifier(ClusterIdentifier clusterIdentifier, IndexedSiteReflection fullReflection, SiteIdentifier entitySiteId);

        /// <summary>
        /// Also takes the VM identifier the tags belong to, and returns a read-only map keyed by
        /// tag.
        /// </summary>
        IReadOnlyDictionary<TagReflection, TagCategoryReflection> FilterTagsAndCategories(IReadOnlyDictionary<TagReflection, TagCategoryReflection> vmTagsAndCategories, VMIdentifier vmIdentifier, IVCenterReflectionQueries fullReflection, SiteIdentifier entitySiteId);
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Infra.Extensions.CollectionExtensions;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;
using Ixdavan.Zalrolin.Platform.Reflection.Models;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    /// <summary>
    /// This class exposes to OS level queries from the ReflectionInterface
    /// </summary>
    public abstract partial class AbstractPlatformHypervisorReflectionCache : IUnauthorizedVCenterReflectionCache, IUnauthorizedPlatformHypervisorReflectionCache, IPlatformHypervisorReflectionCache
    {
        #region IPlatformHypervisorReflectionCache - IPlatformReflectionVmQueries

        /// <summary>
        /// Returns the specific volume (vendor disk), if exists, based on the disk attachment information
        /// </summary>
        /// <param name="siteIdentifier">the site on which to get the volume</param>
        /// <param name="vmIdentifier">the vmidentifier of the volume</param>
        /// <param name="diskAttachmentInfo">the disk attachment information, i.e. controller type, controller number, etc</param>
        /// <returns> the volume, if exists, null if doesn't</returns>
        public IPlatformReflectionVolume GetVolume(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier, DiskAttachmentInfo diskAttachmentInfo)
        {
            var siteHypervisorType = GetSiteHypervisorType( siteIdentifier );

            // The hypervisor type is resolved before the VM lookup so the disk attachment can be
            // translated for the site's own platform; a missing VM short-circuits to null before
            // any translation is attempted.
            var vmReflection = GetVirtualMachineById( siteIdentifier, vmIdentifier );
            if ( vmReflection == null )
            {
                return null;
            }

            // The attachment description (controller type and number) is only meaningful relative
            // to this VM, so it is turned into site-level disk location parameters before the
            // site-wide volume lookup.
            var diskLocationParams = DiskAttachmentInfoToDiskLocationParams( siteHypervisorType, vmReflection, diskAttachmentInfo );

            return GetVolume( siteIdentifier, diskLocationParams );
        }

        /// <summary>
        /// Returns the identifiers and locations of all the volumes in the site
        /// </summary>
        /// <param name="siteIdentifier">the siteidenitifer of the site for which to get the volumes</param>
        /// <returns>The identifires and locations of the volumes requested</returns>
        public IReadOnlyList< DiskLocationParams > GetVolumeIdentifiers( SiteIdentifier siteIdentifier )
        {
            // Each query follows the same shape: pick data from the site reflection, then convert
            // or copy it so callers do not hold the cache's own collections.
            return FetchFromReflection( siteIdentifier,
                site => site.GetDescendantVolumesDiskLocations(),
                diskLocations => diskLocations.SafeCopy() );
        }

        /// <summary>
        /// Returns a vm that owns the given disk, or null if the disk is not owned by any vm
        /// </summary>
        /// <param name="siteIdentifier">the siteidentifier of the site for which to work</param>
        /// <param name="specificDisk">the identifier of the disk for which the vm is requested</param>
        /// <returns>The vm identifier, or null if the disk is not owned by any vm</returns>
        public VMIdentifier GetOwningVM( SiteIdentifier siteIdentifier, SpecificDisk specificDisk )
            => IsDiskOwnedByVM( siteIdentifier, specificDisk );

        #endregion IPlatformHypervisorReflectionCache - IPlatformReflectionVmQueries

        #region IPlatformHypervisorReflectionCache - IPlatformReflectionNetworkQueries

        public IPlatformReflectionNetwork GetNetwork( SiteIdentifier siteIdentifier, NetworkIdentifier networkIdentifier )
        {
            // The raw network record is converted to the platform-neutral model; the generic
            // arguments fix the intermediate and result types, and the returned model is exposed
            // through its interface.
            return FetchFromReflection< NetworkReflection, PlatformReflectionNetwork >(
                siteIdentifier,
                site => site.GetNetworkById( networkIdentifier ),
                network => PlatformReflectionNetwork.FromNetworkReflection( network )
            );
        }

        public IReadOnlyList< IPlatformReflectionNetwork > GetAllNetworks( SiteIdentifier siteIdentifier )
        {
            // Every network under the site is converted into a new list, so the caller's list is
            // independent of the cached one.
            return FetchFromReflection< List< NetworkReflection >, List< PlatformReflectionNetwork > >(
                siteIdentifier,
                site => site.GetDescendantNetworks(),
                networks => networks.Select( PlatformReflectionNetwork.FromNetworkReflection ).ToList()
            );
        }

        public IReadOnlyDictionary< NetworkIdentifier, IPlatformReflectionNetwork > GetNetworks( SiteIdentifier siteIdentifier,
            IEnumerable< NetworkIdentifier > networkIdentifiers )
        {
            // The keys are kept as given by the site lookup; only the values are converted, and
            // each is cast to the interface so the result matches the declared dictionary type.
            return FetchFromReflection< Dictionary< NetworkIdentifier, NetworkReflection >, Dictionary< NetworkIdentifier, IPlatformReflectionNetwork > >(
                siteIdentifier,
                site => site.GetMultipleDescendantNetworks( networkIdentifiers ),
                networks => networks.ToDictionary( x => x.Key, x => (IPlatformReflectionNetwork)PlatformReflectionNetwork.FromNetworkReflection( x.Value ) )
            );
        }

        public IReadOnlyList< NetworkIdentifier > GetNetworkIdentifiers( SiteIdentifier siteIdentifier )
        {
            // Identifiers are copied rather than returned directly so later cache updates do not
            // change the caller's list.
            return FetchFromReflection< List< NetworkIdentifier >, List< NetworkIdentifier > >(
                siteIdentifier,
                site => site.GetDescendantNetworkIds(),
                networks => networks.SafeCopy()
            );
        }

        /// <summary>
        /// A single name is served through the batch lookup with a one-element list;
        /// GetValueOrDefault yields null when the network has no name entry.
        /// </summary>
        public string GetNetworkName( SiteIdentifier siteIdentifier, NetworkIdentifier networkIdentifier ) =>
            GetNetworkNames( siteIdentifier, new List< NetworkIdentifier >
            {
                networkIdentifier
            } ).GetValueOrDefault( networkIdentifier );

        /// <summary>
        /// The enumerable is materialized once with ToList before the batch lookup.
        /// </summary>
        public IReadOnlyDictionary< NetworkIdentifier, string > GetNetworksNames( SiteIdentifier siteIdentifier,
            IEnumerable< NetworkIdentifier > networkIdentifiers ) =>
            GetNetworkNames( siteIdentifier, networkIdentifiers.ToList() );

        #endregion IPlatformHypervisorReflectionCache - IPlatformReflectionNetworkQueries

        #region IPlatformHypervisorReflectionCache - IPlatformReflectionHostQueries

        /// <summary>
        /// Gets a list of all connected and powered on VMs of the site based on the list of input VM identifiers
        /// </summary>
        /// <param name="siteIdentifier">
        /// The identifier of the site for which to get the VMs.
        /// </param>
        /// <param name="vmIdentifiers">
        /// The identifiers of the VMs to check.
        /// </param>
        /// <returns>
        /// Array of identifiers of all connected to platform and powered on virtual machines of the site.
        /// </returns>
        public IReadOnlyList< VMIdentifier > GetVMsConnectedToPlatformAndPoweredOn( SiteIdentifier siteIdentifier, IEnumerable< VMIdentifier > vmIdentifiers )
        {
            // Only the VMs in the given set are checked; the result lists those that are both
            // connected to the platform and powered on.
            return GetConnectedAndPoweredOnVms( siteIdentifier, vmIdentifiers );
        }

        #endregion IPlatformHypervisorReflectionCache - IPlatformReflectionHostQueries

        #region IPlatformHypervisorReflectionCache - IPlatformReflectionClusterQueries

        /// <summary>
        /// Gets all datastore clusters (storage pods) of the site
        /// </summary>
        /// <param name="siteIdentifier"></param>
        /// <returns></returns>
        public IReadOnlyList< IPlatformReflectionDatastoreCluster > GetDatastoreClusters( SiteIdentifier siteIdentifier )
        {
            // Storage pods are the hypervisor's datastore clusters; each is converted to the
            // platform-neutral model.
            return FetchFromReflection< List< StoragePodReflection >, List< PlatformReflectionDatastoreCluster > >(
                siteIdentifier,
                site => site.GetAllStoragePods(),
                storagePods => storagePods.Select( PlatformReflectionDatastoreCluster.FromStoragePodReflection ).ToList()
            );
        }

        #endregion IPlatformHypervisorReflectionCache - IPlatformReflectionClusterQueries

        #region IPlatformHypervisorReflectionCache - IPlatformReflectionDatacenterQueries

        public IPlatformReflectionDatacenter GetDatacenter( SiteIdentifier siteIdentifier, DatacenterIdentifier datacenterIdentifier )
        {
            // First() throws InvalidOperationException when no datacenter matches, so an unknown
            // identifier is an error here rather than a null result, unlike GetNetwork.
            return FetchFromReflection< DatacenterReflection, PlatformReflectionDatacenter >(
                siteIdentifier,
                site => site.GetDescendantDatacenters().First( x => x.Identifier.Equals( datacenterIdentifier ) ),
                datacenter => PlatformReflectionDatacenter.FromDatacenterReflection( datacenter )
            );
        }

        public IReadOnlyList< IPlatformReflectionDatacenter > GetDatacenters( SiteIdentifier siteIdentifier )
        {
            // Every datacenter under the site is converted into a new list of platform-neutral
            // models.
            return FetchFromReflection< List< DatacenterReflection >, List< PlatformReflectionDatacenter > >(
                siteIdentifier,
                site => site.GetDescendantDatacenters(),
                datacenters => datacenters.Select( PlatformReflectionDatacenter.FromDatacenterReflection ).ToList()
            );
        }

        #endregion IPlatformHypervisorReflectionCache - IPlatformReflectionDatacenterQueries

        #region IPlatformHypervisorReflectionCache - tags

        /// <summary>
        /// Returns the site's Tag Category identifier (usually a MoRef ID) by the category name.
        /// </summary>
        /// <param name="siteIdentifier">the site on which to get the tag category</param>
        /// <param name="categoryName">the category name to find</param>
        /// <returns>the tag category identifier</returns>
        public TagCategoryIdentifier GetTagCategoryIdByName( SiteIdentifier siteIdentifier, string categoryName )
        {
            // The identifier is copied with SafeCopyImmutable before being returned to the caller.
            return FetchFromReflection< TagCategoryIdentifier, TagCategoryIdentifier >(
                siteIdentifier,
                site => site.GetTagCategoryIdByName( categoryName ),
                tags => tags.SafeCopyImmutable()
            );
        }

        /// <summary>
        /// Gets the tags related to a vm (Key - Tag, Value - TagCategory)
        /// </summary>
        /// <param name="siteIdentifier">The site identifier</param>
        /// <param name="vmIdentifier">The vm identifier</param>
        /// <returns></returns>
        public virtual IReadOnlyDictionary< TagReflection, TagCategoryReflection > GetVmTags( SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier )
        {
            // The dictionary is passed through as-is, not copied, so callers share the instance
            // produced by the site reflection; derived classes may override this method.
            return FetchFromReflection< Dictionary< TagReflection, TagCategoryReflection >, Dictionary< TagReflection, TagCategoryReflection > >(
                siteIdentifier,
                site => site.GetVmTags( vmIdentifier ),
                dictionary => dictionary
            );
        }

        /// <summary>
        /// Gets all tags in a site
        /// </summary>
        /// <param name="siteIdentifier">The site identifier of the the site</param>
        /// <returns></returns>
        public IReadOnlyList< TagReflection > GetAllTags( SiteIdentifier siteIdentifier )
        {
            // Tags are copied so callers cannot alter the cached list.
            return FetchFromReflection< List< TagReflection >, List< TagReflection > >(
                siteIdentifier,
                site => site.GetAllTags(),
                tags => tags.SafeCopy()
            );
        }

        /// <summary>
        /// Gets all categories of tags in a site
        /// </summary>
        /// <param name="siteIdentifier">The site identifier of the site</param>
        /// <returns></returns>
        public IReadOnlyList< TagCategoryReflection > GetAllTagCategories( SiteIdentifier siteIdentifier )
        {
            // Categories are copied so callers cannot alter the cached list.
            return FetchFromReflection< List< TagCategoryReflection >, List< TagCategoryReflection > >(
                siteIdentifier,
                site => site.GetAllTagCategories(),
                categories => categories.SafeCopy()
            );
        }

        #endregion IPlatformHypervisorReflectionCache - tags

        #region IPlatformHypervisorReflectionCache - general

        /// <summary>
        /// Returns the site's VIServer API version
        /// </summary>
        /// <param name="siteIdentifier">the site for which to get the version</param>
        /// <returns>the site's VIServer API version</returns>
        public Version GetServerVersion( SiteIdentifier siteIdentifier )
        {
            // The version is copied with SafeCopyImmutable before being returned.
            return FetchFromReflection< Version, Version >( siteIdentifier, site => site.GetServerVersion(), version => version.SafeCopyImmutable() );
        }

        /// <summary>
        /// Returns the IPs of the given virtual machines of the site.
        /// </summary>
        /// <param name="siteIdentifier">
        /// The identifier of the site for which to get the VMs.
        /// </param>
        /// <param name="vmIdentifiers">
        /// The identifiers of the VMs for which to get the IPs.
        /// </param>
        /// <returns>
        /// Dictionary of virtual machine identifier to identifiers of virtual machine IPs
        /// </returns>
        public IDictionary< VMIdentifier, IEnumerable< string > > GetVmsIps( SiteIdentifier siteIdentifier, List< VMIdentifier > vmIdentifiers )
        {
            // The VM-to-addresses map is copied with SafeCopyImmutable so the caller's dictionary
            // is detached from the cache.
            return FetchFromReflection< IDictionary< VMIdentifier, IEnumerable< string > >, IDictionary< VMIdentifier, IEnumerable< string > > >(
                siteIdentifier,
                site => site.GetVmsIps( vmIdentifiers ),
                dictionary => dictionary.SafeCopyImmutable()
            );
        }

        #endregion IPlatformHypervisorReflectionCache - general
    }
}

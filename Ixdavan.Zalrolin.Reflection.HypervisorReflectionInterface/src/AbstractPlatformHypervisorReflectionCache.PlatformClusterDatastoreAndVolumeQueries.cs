/*
 * Answers cluster, datastore and volume queries for one site, mostly by handing
 * FetchFromReflection the site, a selector that reads from the site's reflection, and a converter
 * that turns the selected data into platform models or copies. Some members only delegate to other
 * members of this class, such as the display-name and existence lookups. Volume queries take two
 * or three reads: first the volumes, then the virtual machines that own them. Each volume is then
 * combined with the site's hypervisor type and its owning VM to build disk attachment info. The
 * overload that lists every volume instead flattens the volumes already attached to the platform
 * VMs from GetVMs.
 */
namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Ixdavan.Infra.Extensions;
    using Ixdavan.Zalrolin.Common;
    using Ixdavan.Zalrolin.Common.Protection;
    using Ixdavan.Zalrolin.Common.SiteControl;
    using Ixdavan.Zalrolin.Common.VirtualizationManager;
    using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
    using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;
    using Ixdavan.Zalrolin.Platform.Reflection.Models;
    using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

    /// <summary>
    /// Base class for caching platform hypervisor reflections.
    /// It extends the basic VCenter reflection cache functionality
    /// with platform-specific reflection queries that return platform-agnostic models.
    /// </summary>
    public abstract partial class AbstractPlatformHypervisorReflectionCache : IUnauthorizedVCenterReflectionCache, IPlatformHypervisorReflectionCache
    {
        /// <inheritdoc/>
        public IPlatformReflectionCluster GetCluster(SiteIdentifier siteIdentifier, ClusterIdentifier clusterIdentifier)
        {
            // The cluster identifier is wrapped in a BaseComputeResourceIdentifier, so the lookup
            // goes through the general compute resource query and the match is converted into a
            // platform cluster.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetComputeResourceById(new BaseComputeResourceIdentifier(clusterIdentifier)),
                cluster => PlatformReflectionCluster.FromComputeResourceReflection(cluster));
        }

        /// <inheritdoc/>
        public IReadOnlyList<IPlatformReflectionCluster> GetClusters(SiteIdentifier siteIdentifier)
        {
            // The converter only copies the list of compute resource reflections; turning them
            // into platform clusters happens below, after the fetch has returned.
            var clusterIdentifiers = this.FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantClusters(),
                clusters => clusters.SafeCopy());

            // Each copied reflection becomes one platform cluster, so the result has as many
            // entries as the site has descendant clusters, including none for an empty site.
            return clusterIdentifiers
                .Select(x => PlatformReflectionCluster.FromComputeResourceReflection(x))
                .ToList();
        }

        /// <inheritdoc/>
        public IReadOnlyList<ClusterIdentifier> GetClusterIdentifiers(SiteIdentifier siteIdentifier)
        {
            // Only identifiers are read here, so no reflection object is converted; the returned
            // list is a copy of the site's descendant cluster ids.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantClusterIds(),
                clusters => clusters.SafeCopy());
        }

        /// <inheritdoc/>
        public string GetClusterName(SiteIdentifier siteIdentifier, ClusterIdentifier clusterIdentifier)
        {
            // Delegates to the display-name lookup.
            return this.GetClusterDisplayName(siteIdentifier, clusterIdentifier);
        }

        /// <inheritdoc/>
        public IReadOnlyDictionary<ClusterIdentifier, IReadOnlyList<HostIdentifier>> GetClustersHosts(SiteIdentifier siteIdentifier, IEnumerable<ClusterIdentifier> clusterIdentifiers)
        {
            // The converter builds a new dictionary with the same keys, casting each host list to
            // IReadOnlyList, so callers do not receive the mutable value lists.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetHostsFromCluster(clusterIdentifiers),
                clusters => clusters.ToDictionary(x => x.Key, x => (IReadOnlyList<HostIdentifier>)x.Value));
        }

        /// <inheritdoc/>
        public IReadOnlyDictionary<ClusterIdentifier, string> GetClustersNames(SiteIdentifier siteIdentifier, IEnumerable<ClusterIdentifier> clusterIdentifiers)
        {
            // Pass-through to GetClusterNames with the same site and identifiers.
            return this.GetClusterNames(siteIdentifier, clusterIdentifiers);
        }

        /// <inheritdoc/>
        public IPlatformReflectionDatastore GetDatastore(SiteIdentifier siteIdentifier, DatastoreIdentifier datastoreIdentifier)
        {
            // Looks the datastore up by id and maps the reflection to a platform datastore in the
            // same fetch.
            return this.FetchFromReflection(
               siteIdentifier,
               site => site.GetDatastoreById(datastoreIdentifier),
               ds => PlatformReflectionDatastore.FromDatastoreReflection(ds));
        }

        /// <inheritdoc/>
        public IReadOnlyList<IPlatformReflectionDatastore> GetDatastores(SiteIdentifier siteIdentifier)
        {
            // Every descendant datastore is mapped to a platform model inside the converter, so
            // the returned list is newly built.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantDatastores(),
                (List<DatastoreReflection> datastores) => datastores.Select(x => PlatformReflectionDatastore.FromDatastoreReflection(x)).ToList());
        }

        /// <inheritdoc/>
        public IReadOnlyList<IPlatformReflectionDatastore> GetDatastores(SiteIdentifier siteIdentifier, IEnumerable<DatastoreIdentifier> datastoreIdentifiers)
        {
            // Same conversion as the overload above, but the selector only asks the site for the
            // datastores whose identifiers were passed in.
            return this.FetchFromReflection(
               siteIdentifier,
               site => site.GetMultipleDescendantDatastores(datastoreIdentifiers),
               (List<DatastoreReflection> datastores) => datastores.Select(x => PlatformReflectionDatastore.FromDatastoreReflection(x)).ToList());
        }

        /// <inheritdoc/>
        public IReadOnlyList<DatastoreIdentifier> GetDatastoreIdentifiers(SiteIdentifier siteIdentifier)
        {
            // Returns a copy of the identifier list, not the list held by the site reflection.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantDatastoreIds(),
                (List<DatastoreIdentifier> datastores) => datastores.SafeCopy());
        }

        /// <inheritdoc/>
        public bool IsDatastoreExistsInReflection(SiteIdentifier siteIdentifier, DatastoreIdentifier datastoreIdentifier)
        {
            // Delegates the existence check to CheckIfDatastoreExists.
            return this.CheckIfDatastoreExists(siteIdentifier, datastoreIdentifier);
        }

        /// <inheritdoc/>
        public IReadOnlyDictionary<DatastoreIdentifier, string> GetDatastoresNames(SiteIdentifier siteIdentifier, IEnumerable<DatastoreIdentifier> datastoreIdentifiers)
        {
            // The identifiers are materialized into a list before the display-name lookup, so the
            // incoming sequence is enumerated once at this call.
            return this.GetDatastoresDisplayNames(siteIdentifier, datastoreIdentifiers.ToList());
        }

        /// <inheritdoc/>
        public IReadOnlyDictionary<DatastoreIdentifier, string> GetDatastoresTypes(SiteIdentifier siteIdentifier, IEnumerable<DatastoreIdentifier> datastoreIdentifiers)
        {
            // The type map comes back through SafeCopyKeyOnlyIsCopyable rather than as the
            // dictionary the site produced.
            return this.FetchFromReflection(
               siteIdentifier,
               site => site.GetDatastoreTypes(datastoreIdentifiers.ToList()),
               (Dictionary<DatastoreIdentifier, string> ds) => ds.SafeCopyKeyOnlyIsCopyable());
        }

        /// <inheritdoc/>
        public IPlatformReflectionVolume GetVolume(SiteIdentifier siteIdentifier, DiskLocationParams diskLocationParams)
        {
            // The volume at the given disk location is copied inside the fetch before it is used
            // below.
            var volume = this.FetchFromReflection(
                siteIdentifier,
                site => site.GetVolumeByDiskLocation(diskLocationParams),
                (VMVolumeReflection v) => v.SafeCopy());

            // A null result must stop here, because the conversion below dereferences
            // volume.VMVolumeInfo to find the owning VM.
            if (volume == null)
            {
                return null;
            }

            // Extract disk attachment info from the actual volume's location
            return PlatformReflectionVolume.FromVmVolumeReflection(volume, 
                this.DiskLocationParamsToDiskAttachmentInfo(
                    this.GetSiteHypervisorType(siteIdentifier),
                    this.GetVirtualMachineById(siteIdentifier, volume.VMVolumeInfo.VM),
                    volume.VMVolumeInfo.DiskLocationParams));
        }
        
        /// <inheritdoc/>
        public IReadOnlyDictionary<DiskLocationParams, IPlatformReflectionVolume> GetVolumes(SiteIdentifier siteIdentifier, IEnumerable<DiskLocationParams> volumes)
        {
            // This first read only serves to learn which VMs own the requested volumes.
            var vmVolumeReflections = this.FetchFromReflection(
                    siteIdentifier,
                    site => site.GetDescendantVolumesByDiskLocationVectored(volumes),
                    (List<VMVolumeReflection> v) => v.SafeCopy());

            // Select is lazy, so the VM ids are enumerated only when the next selector runs; a VM
            // owning several requested volumes appears once per volume.
            var relevantVmIdentifiers = vmVolumeReflections.Select(x => x.VMVolumeInfo.VM);

            // The VM reflections are keyed by VMIdentifier, so each volume can find its owner with
            // TryGetValue during conversion.
            var vmIdentifierTovirtualMachineReflections = this.FetchFromReflection(
                siteIdentifier,
                site => site.GetMultipleDescendantVmsAsDictionary(relevantVmIdentifiers),
                (Dictionary<VMIdentifier, VirtualMachineReflection> v) => v.SafeCopy());

            // The volume query is issued a second time here rather than reusing
            // vmVolumeReflections, so the keys of the result come from this second read. Any
            // volume whose VM is absent from vmIdentifierTovirtualMachineReflections is converted
            // with a null VM, and two volumes with equal DiskLocationParams
            // make ToDictionary throw.
            return this.FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantVolumesByDiskLocationVectored(volumes),
                (List<VMVolumeReflection> x) => x.ToDictionary(
                    vol => vol.VMVolumeInfo.DiskLocationParams,
                    vol => (IPlatformReflectionVolume)PlatformReflectionVolume.FromVmVolumeReflection(
                        vol, 
                        this.DiskLocationParamsToDiskAttachmentInfo(
                            this.GetSiteHypervisorType(siteIdentifier),
                            vmIdentifierTovirtualMachineReflections.TryGetValue(vol.VMVolumeInfo.VM, out var vm) ? vm : null,
                            vol.VMVolumeInfo.DiskLocationParams))));
        }

        /// <inheritdoc/>
        public IReadOnlyList<IPlatformReflectionVolume> GetVolumes(SiteIdentifier siteIdentifier)
        {
            // Volumes are taken from the platform VM models rather than read from the site's
            // volume reflections.
            var vms = this.GetVMs(siteIdentifier);
            // A VM whose Volumes is null adds nothing; for example, one VM with two volumes and
            // one with null volumes give a list of two.
            return vms.SelectMany(vm => vm.Volumes ?? new List<IPlatformReflectionVolume>()).ToReadOnlyList();
        }
    }
}

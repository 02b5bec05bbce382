/*
 * Answers per-site reflection queries about VMs, volumes, networks, datastores, clusters, hosts,
 * tags and datacenters. Each method first resolves the site's IVCenterReflectionQueries through
 * GetSite and awaits with ConfigureAwait(false). It then maps the raw reflection objects into
 * platform models through static From… factories. Wherever volumes are mapped, each volume's
 * DiskLocationParams goes through DiskLocationParamsToDiskAttachmentInfo together with the site's
 * hypervisor type from GetSiteHypervisorType and the owning VM. The lookups built on
 * GetVmAndParent throw VcenterReflectionException when the response is unsuccessful, while the
 * multi-VM GetVolumes overload logs and skips VMs whose lookup throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Extensions.CollectionExtensions;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.Interoperability;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;
using Ixdavan.Zalrolin.Platform.Reflection.Models;
using Ixdavan.Zalrolin.Reflection.Exceptions;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    public abstract partial class AbstractPlatformHypervisorReflectionCache :
        IUnauthorizedVCenterReflectionCache,
        IUnauthorizedPlatformHypervisorReflectionCache,
        IPlatformHypervisorReflectionCache
    {
        /// <summary>
        /// Fetches the VM together with its folder and host info in a single GetVmAndParent call,
        /// then builds one platform VM from the VM and its host info.
        /// </summary>
        public async Task<IPlatformReflectionVM> GetVMReflection(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var response = await site.GetVmAndParent(vmIdentifier).ConfigureAwait(false);

            // A failed response becomes an exception that carries response.Error, so this path
            // returns a model or throws.
            if (!response.IsSuccess)
                throw new VcenterReflectionException(response.Error);

            var hypervisorReflection = response.Result;
            var vm = hypervisorReflection.VirtualMachineReflection;
            var parentFolder = hypervisorReflection.Folder;
            var hostInfo = hypervisorReflection.HostInfo;
            var siteHypervisorType = GetSiteHypervisorType(siteIdentifier);

            // If vm.Volumes is null, the null-conditional passes null to the factory rather than
            // an empty list. Otherwise each volume's attachment info is derived from the site
            // hypervisor type, the whole VM and that volume's own DiskLocationParams.
            return Platform.Reflection.Models.PlatformReflectionVM.FromVirtualMachineReflection(
                vm,
                hostInfo,
                vm.Volumes?.Select(x => PlatformReflectionVolume.FromVmVolumeReflection(x, DiskLocationParamsToDiskAttachmentInfo(siteHypervisorType, vm, x.VMVolumeInfo.DiskLocationParams))).ToList()
            );
        }

        /// <summary>
        /// Fetches host infos for all requested identifiers in one call, then pairs each VM from
        /// the descendant lookup with its host info by identifier.
        /// </summary>
        public async Task<Dictionary<VMIdentifier, IPlatformReflectionVM>> GetMultipleVMReflection(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var hostInfos = await site.GetVmsConfigurationHostInfos(vmIdentifiers).ConfigureAwait(false);

            // The keys of the result come from GetMultipleDescendantVmsAsDictionary, not from the
            // input, so an identifier that lookup does not return is absent from the result. That
            // lookup is called synchronously here and is not awaited.
            var result = site.GetMultipleDescendantVmsAsDictionary(vmIdentifiers)
                .ToDictionary(
                    x => x.Key,
                    y =>
                    {
                        var vm = y.Value;
                        // A VM with no entry in hostInfos gets the value type's default from
                        // GetValueOrDefault instead of failing the whole batch.
                        var hostInfo = hostInfos.GetValueOrDefault(y.Key);

                        return PlatformReflectionVM.FromVirtualMachineReflection(
                            vm,
                            hostInfo,
                            y.Value?.Volumes
                                ?.Select(vmVolumeReflection => PlatformReflectionVolume.FromVmVolumeReflection(vmVolumeReflection, DiskLocationParamsToDiskAttachmentInfo(GetSiteHypervisorType(siteIdentifier), y.Value, vmVolumeReflection.VMVolumeInfo.DiskLocationParams)))
                                .ToList()
                        );
                    });

            return result;
        }

        /// <summary>
        /// Same volume mapping as GetVMReflection, but returns only the volumes. Here Volumes is
        /// dereferenced without a null check, so the VM reflection must carry a non-null Volumes
        /// collection.
        /// </summary>
        public async Task<IReadOnlyList<IPlatformReflectionVolume>> GetVmVolumes(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            var siteHypervisorType = GetSiteHypervisorType(siteIdentifier);
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var response = await site.GetVmAndParent(vmIdentifier).ConfigureAwait(false);

            if (!response.IsSuccess)
                throw new VcenterReflectionException(response.Error);

            return response.Result.VirtualMachineReflection.Volumes.Select(x => PlatformReflectionVolume.FromVmVolumeReflection(x, DiskLocationParamsToDiskAttachmentInfo(siteHypervisorType, response.Result.VirtualMachineReflection, x.VMVolumeInfo.DiskLocationParams))).ToList();
        }

        /// <summary>
        /// Returns each volume's raw DiskLocationParams in volume order, with no translation to
        /// attachment info and no hypervisor type lookup.
        /// </summary>
        public async Task<IReadOnlyList<DiskLocationParams>> GetVmVolumeDiskLocationParams(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var response = await site.GetVmAndParent(vmIdentifier).ConfigureAwait(false);

            if (!response.IsSuccess)
                throw new VcenterReflectionException(response.Error);

            return response.Result.VirtualMachineReflection.Volumes.Select(x => x.VMVolumeInfo.DiskLocationParams).ToList();
        }

        public async Task<IReadOnlyList<IPlatformReflectionNetwork>> GetNetworks(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var networks = await site.GetAllNetworks().ConfigureAwait(false);

            // Maps every entry of the site's network collection through the platform network
            // factory, keeping source order.
            var result = networks.Select(PlatformReflectionNetwork.FromNetworkReflection).ToList();
            return result;
        }

        /// <summary>
        /// Reads the same GetAllNetworks result as GetNetworks but keeps its keys. Each value is
        /// converted with FromNetworkReflection, so lookups by NetworkIdentifier avoid scanning a
        /// list.
        /// </summary>
        public async Task<Dictionary<NetworkIdentifier, IPlatformReflectionNetwork>> GetMultipleNetworks(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var networks = await site.GetAllNetworks().ConfigureAwait(false);

            var result = networks.ToDictionary(x => x.Key, y => PlatformReflectionNetwork.FromNetworkReflection(y.Value));
            return result;
        }

        public async Task<IReadOnlyList<NetworkIdentifier>> GetNetworkIdentifiers(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            return await site.GetAllNetworkIdentifiers().ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<IPlatformReflectionDatastoreCluster>> GetDatastoreClusters(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var iReflections = await site.GetAllDatastoreClusters().ConfigureAwait(false);

            // The explicit cast to the interface type makes the list element type
            // IPlatformReflectionDatastoreCluster to match the declared return type.
            return iReflections.Select(x => (IPlatformReflectionDatastoreCluster)PlatformReflectionDatastoreCluster.FromDatastoreClusterReflection(x)).ToList();
        }

        public async Task<IReadOnlyList<IPlatformReflectionDatacenter>> GetDatacenters(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var datacenterReflections = await site.GetAllDatacenters().ConfigureAwait(false);

            return datacenterReflections.Select(PlatformReflectionDatacenter.FromDatacenterReflection).ToList();
        }

        /// <summary>
        /// Keys the dictionary by the tag itself and uses the tag's Category as the value.
        /// ToDictionary throws ArgumentException if two tags compare equal.
        /// </summary>
        public async Task<IReadOnlyDictionary<TagReflection, TagCategoryReflection>> GetTags(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var tags = await site.GetTags().ConfigureAwait(false);

            return tags.ToDictionary(x => x, y => y.Category);
        }

        /// <summary>
        /// Returns the site's tag list unchanged, the same list GetTags turns into a dictionary.
        /// </summary>
        public async Task<IReadOnlyList<TagReflection>> GetTagsForManagedObject(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            return await site.GetTags().ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<TagCategoryReflection>> GetTagCategories(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            return await site.GetTagCategories().ConfigureAwait(false);
        }

        public async Task<Version> GetVsphereAPIVersion(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            return await site.GetVsphereAPIVersion().ConfigureAwait(false);
        }

        #region Platform Refactoring Interface Methods

        /// <summary>
        /// Chains the site lookup into GetAllVmIdentifiers through PipeAsync. GetVmIdentifiers
        /// below issues the same query.
        /// </summary>
        public Task<IReadOnlyList<VMIdentifier>> GetAllVMIdentifiers(SiteIdentifier siteIdentifier) => GetSite<IVCenterReflectionQueries>(siteIdentifier).PipeAsync(site => site.GetAllVmIdentifiers());

        /// <summary>
        /// Builds platform models for every VM on the site. Identifiers are fetched only so that
        /// host infos can be requested for all VMs at once.
        /// </summary>
        public async Task<IReadOnlyList<IPlatformReflectionVM>> GetAllVMs(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);

            var vmIdentifiers = await site.GetAllVmIdentifiers().ConfigureAwait(false);

            // GetAllVms is synchronous. The result follows its order, not the order of
            // vmIdentifiers.
            var vms = site.GetAllVms();

            var hostInfos = await site.GetVmsConfigurationHostInfos(vmIdentifiers).ConfigureAwait(false);
            // The hypervisor type is resolved once here and reused for every volume of every VM.
            var hypervisorServiceType = GetSiteHypervisorType(siteIdentifier);
            var result = vms.Select(x =>
                PlatformReflectionVM.FromVirtualMachineReflection(
                    x,
                    hostInfos.GetValueOrDefault(x.VMIdentifier),
                    x.Volumes?.Select(y => PlatformReflectionVolume.FromVmVolumeReflection(y, DiskLocationParamsToDiskAttachmentInfo(hypervisorServiceType, x, y.VMVolumeInfo.DiskLocationParams))).ToList())).ToList();

            return result;
        }

        public Task<IReadOnlyList<DatacenterIdentifier>> GetDatacenterIdentifiers(SiteIdentifier siteIdentifier) =>
            GetSite<IVCenterReflectionQueries>(siteIdentifier).PipeAsync(site => site.GetDatacenterIdentifiers());

        /// <summary>
        /// Loads full host reflections and projects only their HostIdentifier, so its cost matches
        /// GetAllHosts.
        /// </summary>
        public async Task<IReadOnlyList<HostIdentifier>> GetAllHostIdentifiers(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var hostReflections = await site.GetAllHosts().ConfigureAwait(false);
            return hostReflections.Select(x => x.HostIdentifier).ToList();
        }

        public async Task<IReadOnlyList<IPlatformReflectionHost>> GetAllHosts(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var hostReflections = await site.GetAllHosts().ConfigureAwait(false);
            return hostReflections.Select(PlatformReflectionHost.FromHostReflection).ToList();
        }

        /// <summary>
        /// Passes through the site's cluster-to-hosts mapping without converting it.
        /// </summary>
        public async Task<IReadOnlyDictionary<ClusterIdentifier, IReadOnlyList<HostIdentifier>>> GetHostIdentifiersInManyClusters(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            return await site.GetHostIdentifiersInManyClusters().ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<IPlatformReflectionCluster>> GetAllClusters(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var iReflections = await site.GetAllClusters().ConfigureAwait(false);

            // Each cluster is built from a compute resource reflection by
            // FromComputeResourceReflection.
            return iReflections.Select(PlatformReflectionCluster.FromComputeResourceReflection).ToList();
        }

        public async Task<IReadOnlyList<ClusterIdentifier>> GetClusterIdentifiers(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            return await site.GetAllClusterIdentifiers().ConfigureAwait(false);
        }

        /// <summary>
        /// Mapping is identical to GetAllDatastores: both convert every datastore reflection with
        /// FromDatastoreReflection.
        /// </summary>
        public async Task<IReadOnlyList<IPlatformReflectionDatastore>> GetAllDatastoresNonPolymorphic(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var iReflections = await site.GetAllDatastores().ConfigureAwait(false);

            return iReflections.Select(PlatformReflectionDatastore.FromDatastoreReflection).ToList();
        }

        public async Task<IReadOnlyList<IPlatformReflectionDatastore>> GetAllDatastores(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var iReflections = await site.GetAllDatastores().ConfigureAwait(false);

            return iReflections.Select(PlatformReflectionDatastore.FromDatastoreReflection).ToList();
        }

        public async Task<IReadOnlyList<DatastoreIdentifier>> GetDatastoreIdentifiers(SiteIdentifier siteIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var iReflections = await site.GetAllDatastores().ConfigureAwait(false);
            // Builds the full platform datastore for each reflection before reading its
            // DatastoreIdentifier, so identifiers come from the converted model and not from the
            // raw reflection.
            return iReflections.Select(PlatformReflectionDatastore.FromDatastoreReflection).Select(x => x.DatastoreIdentifier).ToList();
        }

        public Task<IReadOnlyList<VMIdentifier>> GetVmIdentifiers(SiteIdentifier siteIdentifier)
        {
            return GetSite<IVCenterReflectionQueries>(siteIdentifier).PipeAsync(vCenterReflectionQueries => vCenterReflectionQueries.GetAllVmIdentifiers());
        }

        /// <summary>
        /// Uses GetVm instead of GetVmAndParent, so there is no response IsSuccess check here.
        /// Volumes must be non-null, and the hypervisor type is evaluated again for each volume.
        /// </summary>
        public async Task<IReadOnlyList<IPlatformReflectionVolume>> GetVolumes(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var virtualMachineReflection = await site.GetVm(vmIdentifier).ConfigureAwait(false);
            return virtualMachineReflection.Volumes.Select(vmVolumeReflection => PlatformReflectionVolume.FromVmVolumeReflection(vmVolumeReflection, DiskLocationParamsToDiskAttachmentInfo(GetSiteHypervisorType(siteIdentifier), virtualMachineReflection, vmVolumeReflection.VMVolumeInfo.DiskLocationParams))).ToList();
        }

        /// <summary>
        /// Looks up each VM one at a time, in input order, so total latency grows with the number
        /// of identifiers. A VM whose lookup or insertion throws is logged and left out, so the
        /// result can hold fewer entries than were requested.
        /// </summary>
        public async Task<IReadOnlyDictionary<VMIdentifier, IReadOnlyList<IPlatformReflectionVolume>>> GetVolumes(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            var site = await GetSite<IVCenterReflectionQueries>(siteIdentifier).ConfigureAwait(false);
            var siteHypervisorType = GetSiteHypervisorType(siteIdentifier);

            // Collects only the VMs that were fetched successfully, so one failing VM does not
            // fail the whole call.
            var resilientResult = new Dictionary<VMIdentifier, IVirtualMachine>();
            foreach (var vmIdentifier in vmIdentifiers)
            {
                try
                {
                    var iVirtualMachine = await site.GetVm(vmIdentifier).ConfigureAwait(false);
                    // A repeated identifier makes Add throw ArgumentException, which the catch
                    // below logs. For input [A, B, A] where GetVm(B) throws, the result holds only
                    // A and two failures are logged.
                    resilientResult.Add(vmIdentifier, iVirtualMachine);
                }
                catch (Exception e)
                {
                    // The whole exception text, including its stack trace, goes into the cache log
                    // along with the identifier.
                    LogCacheException($"GetVM for vmIdentifier: {vmIdentifier} during GetVolumes Exception: {e}");
                }
            }

            // Volume mapping runs outside the try, so an exception while converting a fetched VM's
            // volumes still propagates to the caller. The cast makes the value type match the
            // IReadOnlyList declared in the return type.
            var cacheResult = resilientResult.ToDictionary(
                x => x.Key,
                y => (IReadOnlyList<IPlatformReflectionVolume>)y.Value.Volumes.Select(vmVolumeReflection => PlatformReflectionVolume.FromVmVolumeReflection(vmVolumeReflection, DiskLocationParamsToDiskAttachmentInfo(siteHypervisorType, y.Value, vmVolumeReflection.VMVolumeInfo.DiskLocationParams))).ToList());
            return cacheResult;
        }

        /// <summary>
        /// Site-wide query that takes no VM argument. It returns raw DiskLocationParams straight
        /// from the site queries, without conversion to attachment info.
        /// </summary>
        public Task<IReadOnlyList<DiskLocationParams>> GetVolumeDiskLocationParams(SiteIdentifier siteIdentifier) =>
            GetSite<IVCenterReflectionQueries>(siteIdentifier).PipeAsync(x => x.GetVmVolumeDiskLocationParams());

        #endregion

    }
}

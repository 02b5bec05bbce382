/*
 * Answers per-site hypervisor queries (storage pod names, host versions, owning clusters,
 * datastore types, guest operating systems, resource pools) and builds platform VM and volume
 * views from reflection data. Most queries go through FetchFromReflection, which takes a selector
 * run against the site's reflection and a second delegate applied to the selector's result before
 * it is returned. Disk methods convert between DiskAttachmentInfo and DiskLocationParams, and the
 * conversion depends on the site's hypervisor type. The VM views combine host info, fetched in its
 * own call, with the VM reflection, and turn each volume's DiskLocationParams into a
 * DiskAttachmentInfo.
 */
using System.Collections.Generic;
using System.Linq;

using Ixdavan.Infra.Extensions.CollectionExtensions;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;
using Ixdavan.Zalrolin.Platform.Reflection.Models;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    /// <summary>
    /// Joins the two cache interfaces into a single type that the abstract cache implements; it
    /// declares no members of its own.
    /// </summary>
    public interface IUnauthorizedPlatformHypervisorReflectionCache :
        IUnauthorizedVCenterReflectionCache,
        IPlatformHypervisorReflectionCache
    {
    }

    public abstract partial class AbstractPlatformHypervisorReflectionCache : IUnauthorizedPlatformHypervisorReflectionCache,
                                                                              Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.IVirtualizationManagerReflectionCache
    {
        /// <summary>
        /// Returns a display name for each requested storage pod on the site.
        /// </summary>
        public Dictionary<StoragePodIdentifier, string> GetStoragePodDisplayNames(SiteIdentifier siteIdentifier, 
                                                                                  List<StoragePodIdentifier> storagePodIdentifiers)
        {
            // Dictionaries whose values are strings or enum-like types use
            // SafeCopyKeyOnlyIsCopyable, while results with object values or list results use
            // CopyMethods.SafeCopy; the same split holds in the queries below.
            return FetchFromReflection(siteIdentifier,
                (site) => site.GetStoragePodDisplayNames(storagePodIdentifiers),
                (r) => r.SafeCopyKeyOnlyIsCopyable());
        }

        /// <summary>
        /// Returns version details per requested host; the values are HostVersionInformation
        /// objects, so the general CopyMethods.SafeCopy is used instead of the key-only variant.
        /// </summary>
        public Dictionary<HostIdentifier, HostVersionInformation> GetHostVersionInformation(SiteIdentifier siteIdentifier, 
                                                                                            List<HostIdentifier> hostIdentifiers)
        {
            return FetchFromReflection(siteIdentifier,
                (site) => site.GetHostVersionInformation(hostIdentifiers),
                (r) => CopyMethods.SafeCopy(r));
        }

        /// <summary>
        /// Maps each requested host to the name of the cluster that owns it.
        /// </summary>
        public Dictionary<HostIdentifier, string> GetOwningClusterNames(SiteIdentifier siteIdentifier,
                                                                        List<HostIdentifier> hostIdentifiers)
        {
            return FetchFromReflection(siteIdentifier,
                (site) => site.GetOwningClusterNames(hostIdentifiers),
                (r) => r.SafeCopyKeyOnlyIsCopyable());
        }

        /// <summary>
        /// Maps every datastore on the site to its type string, so callers pass no identifiers.
        /// </summary>
        public Dictionary<DatastoreIdentifier, string> GetAllDatastoreTypes(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection(siteIdentifier,
               (site) => site.GetAllDatastoreTypes(),
               (r) => r.SafeCopyKeyOnlyIsCopyable());
        }

        /// <summary>
        /// Returns the datastores used by the given VMs as one list, not grouped per VM.
        /// </summary>
        public List<DatastoreIdentifier> GetAllDatastoresUsedByVms(SiteIdentifier siteIdentifier,
                                                                    List<VMIdentifier> vmIdentifiers)
        {
            return FetchFromReflection(siteIdentifier,
               (site) => site.GetAllDatastoresUsedByVms(vmIdentifiers),
               (r) => CopyMethods.SafeCopy(r));
        }

        /// <summary>
        /// Maps every VM on the site to its guest operating system type.
        /// </summary>
        public Dictionary<VMIdentifier, GuestOperatingSystemType> GetAllGuestOperatingSystems(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection(siteIdentifier,
               (site) => site.GetAllGuestOperatingSystems(),
               (r) => r.SafeCopyKeyOnlyIsCopyable());
        }

        /// <summary>
        /// Looks up the VM's reflection first, then passes it on, so overriding
        /// GetDiskLocationParamsByReflection also changes this path.
        /// </summary>
        public virtual DiskLocationParams GetDiskLocationParams(SiteIdentifier siteIdentifier,
                                                                 VMIdentifier vmIdentifier,
                                                                 DiskAttachmentInfo diskAttachmentInfo)
        {
            VirtualMachineReflection vmReflection = GetVirtualMachineById(siteIdentifier, vmIdentifier);
            return GetDiskLocationParamsByReflection(siteIdentifier, vmReflection, diskAttachmentInfo);
        }

        public virtual DiskLocationParams GetDiskLocationParamsByReflection(SiteIdentifier siteIdentifier,
                                                                             VirtualMachineReflection vmReflection,
                                                                             DiskAttachmentInfo diskAttachmentInfo)
        {
            // The same DiskAttachmentInfo can give different DiskLocationParams on different
            // hypervisors, so the site's type is resolved before converting.
            HypervisorType siteHypervisorType = GetSiteHypervisorType(siteIdentifier);
            return DiskAttachmentInfoToDiskLocationParams(siteHypervisorType, 
                                                           vmReflection, 
                                                           diskAttachmentInfo);
        }

        /// <summary>
        /// Converts in the opposite direction from GetDiskLocationParams, using the same VM lookup
        /// and the same hypervisor type.
        /// </summary>
        public virtual DiskAttachmentInfo GetDiskAttachementInfo(SiteIdentifier siteIdentifier,
                                                                    VMIdentifier vmIdentifier,
                                                                    DiskLocationParams diskLocationParams)

        {
            VirtualMachineReflection vmReflection = GetVirtualMachineById(siteIdentifier, vmIdentifier);
            HypervisorType siteHypervisorType = GetSiteHypervisorType(siteIdentifier);
            return DiskLocationParamsToDiskAttachmentInfo(siteHypervisorType, vmReflection, diskLocationParams);
        }

        /// <summary>
        /// Lists the resource pools whose parent is the given compute resource.
        /// </summary>
        public List<ResourcePoolIdentifier> GetResourcePoolsIdByParentComputeResource(SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier computeResourceIdentifier)
        {
            return FetchFromReflection(siteIdentifier,
                (site) => site.GetResourcePoolsIdByParentComputeResource(computeResourceIdentifier),
                (r) => CopyMethods.SafeCopy(r));
        }

        /// <summary>
        /// Builds one VM view. Host info is requested with a one-element array, and
        /// GetValueOrDefault passes the default when that VM has no entry. If the VM or its Volumes
        /// is null, the null-conditional chain passes null as the volume list.
        /// </summary>
        public IPlatformReflectionVM GetVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            var hostInfo = GetVmsHostInfo(siteIdentifier, new[] { vmIdentifier });
            var vmReflection = GetVirtualMachineById(siteIdentifier, vmIdentifier);

            return PlatformReflectionVM.FromVirtualMachineReflection(vmReflection,
                                                                     hostInfo.GetValueOrDefault(vmIdentifier),
                                                                     vmReflection?.Volumes?.Select(vmVolumeReflection =>
                PlatformReflectionVolume.FromVmVolumeReflection(vmVolumeReflection,
                                                                DiskLocationParamsToDiskAttachmentInfo(GetSiteHypervisorType(siteIdentifier),
                                                                                                       vmReflection,
                                                                                                       vmVolumeReflection.VMVolumeInfo.DiskLocationParams)
                                                                                                       )).ToList());
        }

        /// <summary>
        /// Builds views for every descendant VM on the site. Host info for all of them is fetched
        /// first, so the projection inside the second selector can look each VM up by its
        /// identifier.
        /// </summary>
        public IReadOnlyList<IPlatformReflectionVM> GetVMs(SiteIdentifier siteIdentifier)
        {
            var hostInfos = FetchFromReflection(siteIdentifier, site => site.GetDescendantVmsHostInfo(), 
                                                                 info => info.SafeCopy());
            
            // The projection to PlatformReflectionVM happens inside the selector. SafeCopy is then
            // applied to the list of built views, not to the raw reflections.
            return FetchFromReflection(siteIdentifier,
                (site) => site.GetDescendantVirtualMachines()
                              .Select(vmReflection => PlatformReflectionVM
                                                        .FromVirtualMachineReflection(vmReflection,
                                                                                      hostInfos.GetValueOrDefault(vmReflection.VMIdentifier),
                                                                                      vmReflection.Volumes?.Select(vmVolumeReflection => PlatformReflectionVolume.FromVmVolumeReflection(vmVolumeReflection,
                                                                                                      DiskLocationParamsToDiskAttachmentInfo(
                                                                                                          GetSiteHypervisorType(siteIdentifier),
                                                                                                          vmReflection,
                                                                                                          vmVolumeReflection.VMVolumeInfo.DiskLocationParams))
                                                                                                ).ToList()))
                              .ToList(),
                (r) => r.SafeCopy());
        }

        /// <summary>
        /// Host info is fetched only for the requested identifiers before the VM lookup.
        /// </summary>
        public IReadOnlyDictionary<VMIdentifier, IPlatformReflectionVM> GetVMs(SiteIdentifier siteIdentifier,
                                                                                             IEnumerable<VMIdentifier> vmIdentifiers)
        {
            var hostInfos = GetVmsHostInfo(siteIdentifier, vmIdentifiers);

            return FetchFromReflection(siteIdentifier,
                                       (site) => site.GetVirtualMachines(vmIdentifiers),
                                       (r) => r.ToDictionary(x => x.Key,
                                                             x => (IPlatformReflectionVM)PlatformReflectionVM.FromVirtualMachineReflection(x.Value, 
                                                                                        hostInfos.GetValueOrDefault(x.Key), 
                                                                                        x.Value.Volumes?.Select(vmVolumeReflection =>
                                                                                        PlatformReflectionVolume.FromVmVolumeReflection(vmVolumeReflection,
                                                                                                     DiskLocationParamsToDiskAttachmentInfo(
                                                                                                         GetSiteHypervisorType(siteIdentifier),
                                                                                                         x.Value,
                                                                                                         vmVolumeReflection.VMVolumeInfo.DiskLocationParams)
                                                                                                         )).ToList())));
        }

        public IReadOnlyList<VMIdentifier> GetVMIdentifiers(SiteIdentifier siteIdentifier)
        {
            // Returns the site's descendant VM identifiers under the platform interface name.
            return GetDescendantVMIdentifiers(siteIdentifier);
        }

        public IReadOnlyList<IPlatformReflectionVolume> GetPlatformVMVolumes(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // A null view from GetVM or a null Volumes list both give an empty list, so callers
            // never receive null.
            return GetVM(siteIdentifier, vmIdentifier)?.Volumes ?? new List<IPlatformReflectionVolume>();
        }

        public bool IsVMExistsInReflection(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // The bool result uses the value-type copy variant.
            return FetchFromReflection(siteIdentifier,
                               (site) => site.CheckIfVirtualMachineExists(vmIdentifier),
                               (r) => r.SafeCopyValueType());
        }

        public HostIdentifier GetVMOwningHostIdentifier(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // Goes through the multi-VM host lookup with a one-element list. FirstOrDefault gives
            // the default when no host is returned.
            return GetHostsOfVms(siteIdentifier, new List<VMIdentifier> { vmIdentifier }).FirstOrDefault();
        }

        public IReadOnlyList<NetworkIdentifier> GetVMUsedNetworks(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // When GetVM returns null, the chain short-circuits and an empty list is returned.
            // Nics itself is not null-guarded, so a view with a null Nics collection would throw
            // here.
            return GetVM(siteIdentifier, vmIdentifier)?.Nics.Select(x => x.NetworkIdentifier).ToList() ?? new List<NetworkIdentifier>();
        }

        public bool IsVMPoweredOn(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // Maps the platform interface name onto the cache's IsVMPowered query.
            return IsVMPowered(siteIdentifier, vmIdentifier);
        }

        public string GetVMName(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            // Returns the VM's display name under the platform interface name.
            return GetVirtualMachineDisplayName(siteIdentifier, vmIdentifier);
        }
    }
}

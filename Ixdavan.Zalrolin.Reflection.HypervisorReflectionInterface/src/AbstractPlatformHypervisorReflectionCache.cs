/*
 * Exposes read-only queries about one site's virtualization inventory, such as resource pools,
 * folders, VMs, volumes, hosts and datastores. Each public query takes a SiteIdentifier and passes
 * two delegates to the abstract FetchFromReflection. The first runs the matching call on that
 * site's IVCenterReflectionQueries. The second is a CopyMethods function that turns the raw result
 * into the value returned to the caller. A concrete subclass decides how a site is looked up, when
 * its reflection is ready and which sites are tracked, and it also supplies the
 * hypervisor-specific conversions between disk attachment data and disk location parameters.
 */
using System.Collections.Generic;

using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;
using Ixdavan.Zalrolin.Platform.Reflection.Models;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    public abstract partial class AbstractPlatformHypervisorReflectionCache :
        IUnauthorizedVCenterReflectionCache,
        IVCenterReflectionCache,
        IVCenterReflectionController,
        IHypervisorReflectionService,
        Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.IVirtualizationManagerReflectionCache,
        IUnauthorizedPlatformHypervisorReflectionCache,
        IPlatformHypervisorReflectionCache,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionVmQueries,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionHostQueries,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionClusterQueries,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionStorageQueries,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionDatastoreClusterQueries,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionVolumeQueries,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionNetworkingQueries,
        Ixdavan.Zalrolin.Platform.Reflection.Interfaces.IPlatformReflectionDatacenterQueries
    {
        /// <summary>
        /// The lambda passes only baseComputeResourceIdentifier to the site query. Any resulting
        /// list, including an empty one, goes through SafeCopy before it is returned.
        /// </summary>
        public List<ResourcePoolReflection> GetResourcePoolsByParentComputeResource(
                SiteIdentifier                    siteIdentifier,
                SiteIdentifier                    peerSiteIdentifier,
                BaseComputeResourceIdentifier     baseComputeResourceIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetResourcePoolsByParentComputeResource(baseComputeResourceIdentifier),
                CopyMethods.SafeCopy);

        /// <summary>
        /// This is the single-object version of the pool lookup above: the site returns only the
        /// root pool of the compute resource, and it is copied with the same SafeCopy used for
        /// lists.
        /// </summary>
        public ResourcePoolReflection GetRootResourcePoolByParentComputeResource(
                SiteIdentifier                    siteIdentifier,
                BaseComputeResourceIdentifier     baseComputeResourceIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetRootResourcePoolByParentComputeResource(baseComputeResourceIdentifier),
                CopyMethods.SafeCopy);

        /// <summary>
        /// Takes no argument beyond the site, because the lambda asks the site's reflection for its
        /// one root folder identifier.
        /// </summary>
        public FolderIdentifier GetRootFolderIdentifier(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetRootFolderIdentifier(),
                CopyMethods.SafeCopy);

        public List<VMVolumeInfo> GetDescendantVolumes(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantVolumes(),
                CopyMethods.SafeCopy);

        /// <summary>
        /// Unlike GetDescendantVolumes, which covers the whole site, this narrows the volume list
        /// to the single VM given by vmIdentifier.
        /// </summary>
        public List<VMVolumeInfo> GetVMVolumes(
                SiteIdentifier                    siteIdentifier,
                VMIdentifier                      vmIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetVMVolumes(vmIdentifier),
                CopyMethods.SafeCopy);

        public List<VMIdentifier> GetVappVMList(
                SiteIdentifier                    siteIdentifier,
                VAppIdentifier                    vAppIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetVappVMList(vAppIdentifier),
                CopyMethods.SafeCopy);

        /// <summary>
        /// Uses SafeCopyValueType rather than SafeCopy because the result is a bool, so the copy
        /// variant is chosen by the result's shape and not by the query.
        /// </summary>
        public bool IsVMPowered(
                SiteIdentifier                    siteIdentifier,
                VMIdentifier                      vmIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.IsVMPowered(vmIdentifier),
                CopyMethods.SafeCopyValueType);

        /// <summary>
        /// Resolves exactly one volume for one DiskLocationParams. The two methods below take many
        /// locations in a single site call.
        /// </summary>
        public VMVolumeReflection GetVolumeByDiskLocation(
                SiteIdentifier                    siteIdentifier,
                DiskLocationParams                diskLocationParams) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetVolumeByDiskLocation(diskLocationParams),
                CopyMethods.SafeCopy);

        /// <summary>
        /// The enumerable is handed unchanged to the site query inside the lambda, so it is
        /// enumerated only when FetchFromReflection runs that lambda. The result is a flat list,
        /// which loses the pairing between each location and its volume.
        /// </summary>
        public List<VMVolumeReflection> GetDescendantVolumesByDiskLocationVectored(
                SiteIdentifier                          siteIdentifier,
                IEnumerable<DiskLocationParams>         diskLocationParamsList) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantVolumesByDiskLocationVectored(diskLocationParamsList),
                CopyMethods.SafeCopy);

        /// <summary>
        /// Same input as the vectored form, but the site returns a dictionary keyed by
        /// DiskLocationParams, so callers can look up the volume for a given location directly.
        /// </summary>
        public Dictionary<DiskLocationParams, VMVolumeReflection> GetDescendantVolumesByDiskLocationMap(
                SiteIdentifier                          siteIdentifier,
                IEnumerable<DiskLocationParams>         diskLocationParamsList) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantVolumesByDiskLocationMap(diskLocationParamsList),
                CopyMethods.SafeCopy);

        /// <summary>
        /// Returns only identifiers. GetDescendantHosts and similar methods return full reflection
        /// objects instead.
        /// </summary>
        public List<VMIdentifier> GetDescendantVMIdentifiers(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantVMIdentifiers(),
                CopyMethods.SafeCopy);

        public List<DatastoreReflection> GetDescendantDatastores(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantDatastores(),
                CopyMethods.SafeCopy);

        public List<HostReflection> GetDescendantHosts(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantHosts(),
                CopyMethods.SafeCopy);

        public List<HostIdentifier> GetDescendantHostIdentifiers(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantHostIdentifiers(),
                CopyMethods.SafeCopy);

        /// <summary>
        /// Pairs each host identifier with its name in a NamedEntity, between the bare identifier
        /// list above and the full HostReflection list.
        /// </summary>
        public List<NamedEntity<HostIdentifier>> GetDescendantHostNames(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantHostNames(),
                CopyMethods.SafeCopy);

        /// <summary>
        /// The count is computed by the site reflection and returned through SafeCopyValueType,
        /// like the bool queries, with no full host list fetched here.
        /// </summary>
        public int GetNumberOfDescendantHosts(SiteIdentifier siteIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetNumberOfDescendantHosts(),
                CopyMethods.SafeCopyValueType);

        /// <summary>
        /// String results go through SafeCopyImmutable rather than SafeCopy.
        /// </summary>
        public string GetVirtualMachineFolderDisplayName(
                SiteIdentifier                    siteIdentifier,
                FolderIdentifier                  folderIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetVirtualMachineFolderDisplayName(folderIdentifier),
                CopyMethods.SafeCopyImmutable);

        /// <summary>
        /// The result is a dictionary from VM identifier to string, and it uses
        /// SafeCopyKeyOnlyIsCopyable, the one variant here chosen for a map whose values are
        /// strings.
        /// </summary>
        public Dictionary<VMIdentifier, string> GetVirtualMachineDisplayNames(
                SiteIdentifier                    siteIdentifier,
                IEnumerable<VMIdentifier>         vmIdentifiers) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetVirtualMachineDisplayNames(vmIdentifiers),
                CopyMethods.SafeCopyKeyOnlyIsCopyable);

        /// <summary>
        /// Written with a block body instead of an expression body, but the flow is the same. The
        /// VM-to-host-info dictionary is passed through SafeCopyImmutable, unlike the other
        /// dictionary results.
        /// </summary>
        public Dictionary<VMIdentifier, VMHostInfo> GetVmsHostInfo(
                SiteIdentifier                          siteIdentifier,
                IEnumerable<VMIdentifier>               vms)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetVmsHostInfo(vms),
                CopyMethods.SafeCopyImmutable);
        }

        /// <summary>
        /// Single-VM form of GetVirtualMachineDisplayNames, returning one string through
        /// SafeCopyImmutable.
        /// </summary>
        public string GetVirtualMachineDisplayName(
                SiteIdentifier                          siteIdentifier,
                VMIdentifier                            vmIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.GetVirtualMachineDisplayName(vmIdentifier),
                CopyMethods.SafeCopyImmutable);

        /// <summary>
        /// Gives one bool for the whole set of identifiers, computed by the site query, not one
        /// answer per VM.
        /// </summary>
        public bool IsVmsExist(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.IsVmsExist(vmIdentifiers),
                CopyMethods.SafeCopyValueType);

        public bool IsFolderExists(SiteIdentifier siteIdentifier, FolderIdentifier folderIdentifier) =>
            FetchFromReflection(
                siteIdentifier,
                site => site.IsFolderExists(folderIdentifier),
                CopyMethods.SafeCopyValueType);

        /// <summary>
        /// Subclasses supply the reflection object or proxy that backs these queries.
        /// </summary>
        public abstract IHypervisorReflectionOrProxy GetReflectionOrProxy();
        /// <summary>
        /// Lets callers check whether a site's reflection can answer queries yet. None of the query
        /// methods here call it themselves.
        /// </summary>
        public abstract bool IsReflectionReady(SiteIdentifier siteIdentifier);
        /// <summary>
        /// AddSite and RemoveSite let the subclass change which remote sites it tracks, and so
        /// which siteIdentifier values FetchFromReflection can serve.
        /// </summary>
        public abstract void AddSite(SiteIdentifier remoteSiteIdentifier);
        public abstract void RemoveSite(SiteIdentifier remoteSiteIdentifier);

        /// <summary>
        /// Every query above goes through this method. reflectionFunc runs against the chosen
        /// site's IVCenterReflectionQueries, and conversionFunc maps that raw result to the
        /// returned type. For example, IsVMPowered uses bool for both type parameters, while
        /// GetVirtualMachineDisplayNames uses a Dictionary of VMIdentifier to string for both.
        /// </summary>
        protected abstract TPlatformReflection FetchFromReflection<THypervisorReflection, TPlatformReflection>(
                SiteIdentifier                                  siteIdentifier,
                System.Func<IVCenterReflectionQueries, THypervisorReflection>            reflectionFunc,
                System.Func<THypervisorReflection, TPlatformReflection>                    conversionFunc);

        /// <summary>
        /// Supplies the site's HypervisorType, which the two disk conversion methods below take as
        /// their first argument.
        /// </summary>
        protected abstract HypervisorType GetSiteHypervisorType(SiteIdentifier siteIdentifier);

        protected abstract string GetManagedByIxdavanKey();

        /// <summary>
        /// Maps a VM's DiskAttachmentInfo to DiskLocationParams. It depends on the site hypervisor
        /// type and on the VM reflection, so the same attachment can map differently on different
        /// platforms.
        /// </summary>
        protected abstract DiskLocationParams DiskAttachmentInfoToDiskLocationParams(
                HypervisorType                                  siteHypervisorType,
                VirtualMachineReflection                        vmReflection,
                DiskAttachmentInfo                              diskAttachmentInfo);

        /// <summary>
        /// The reverse of the method above: it turns DiskLocationParams back into a
        /// DiskAttachmentInfo using the same hypervisor type and VM reflection inputs.
        /// </summary>
        protected abstract DiskAttachmentInfo DiskLocationParamsToDiskAttachmentInfo(
                HypervisorType                                  siteHypervisorType,
                VirtualMachineReflection                        vmReflection,
                DiskLocationParams                              diskLocationParams);
    }
}

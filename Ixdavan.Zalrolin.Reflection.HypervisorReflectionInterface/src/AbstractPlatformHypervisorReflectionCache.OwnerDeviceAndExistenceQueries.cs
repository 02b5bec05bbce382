/*
 * Answers questions about which datacenter or vApp owns an item, about raw devices, and about
 * whether hosts, datastores and datastore clusters exist, by passing each query to a per-site
 * reflection object through FetchFromReflection. Every public method passes three things to
 * FetchFromReflection: the site identifier, a lambda that calls the matching query on the site
 * object, and one of the copy helpers imported statically from CopyMethods. The helper follows the
 * return type: SafeCopyValueType for bool and int, SafeCopyImmutable for the list of strings, and
 * SafeCopy for identifiers, reflections and other lists. No fields are declared alongside these
 * methods, so as shown they add no ordering rules between calls.
 */
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;
using static Ixdavan.Zalrolin.Common.Protection.CopyMethods;
using BaseComputeResourceIdentifier = Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.BaseComputeResourceIdentifier;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    public abstract partial class AbstractPlatformHypervisorReflectionCache :
        IUnauthorizedVCenterReflectionCache,
        IVCenterReflectionCache,
        IVCenterReflectionController,
        IHypervisorReflectionService,
        IVirtualizationManagerReflectionCache,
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
        /// The site object's GetOwningDatacenter is overloaded, and C# picks the overload from the
        /// argument's static type. Here a HostIdentifier selects the host overload, and the three
        /// methods below use the same call with a folder, a compute resource and a VM.
        /// </summary>
        public DatacenterIdentifier GetOwningDatacenter(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            // The lambda only captures hostIdentifier, so the site query runs only when
            // FetchFromReflection invokes the lambda, and it runs against whatever site object
            // that method supplies.
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetOwningDatacenter(hostIdentifier),
                SafeCopy);
        }

        /// <summary>
        /// The public name mentions a recovery folder, but the call itself is the plain folder
        /// overload of GetOwningDatacenter, so any FolderIdentifier is passed straight through.
        /// </summary>
        public DatacenterIdentifier GetOwningDatacenterOfRecoveryFolder(SiteIdentifier siteIdentifier, FolderIdentifier folderIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetOwningDatacenter(folderIdentifier),
                SafeCopy);
        }

        /// <summary>
        /// The parameter type is the aliased VCenter BaseComputeResourceIdentifier, which is what
        /// steers overload resolution to the compute-resource form of GetOwningDatacenter.
        /// </summary>
        public DatacenterIdentifier GetOwningDatacenterOfBaseComputeResource(SiteIdentifier siteIdentifier, BaseComputeResourceIdentifier baseComputeResourceIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetOwningDatacenter(baseComputeResourceIdentifier),
                SafeCopy);
        }

        public DatacenterIdentifier GetOwningDatacenterOfVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetOwningDatacenter(vmIdentifier),
                SafeCopy);
        }

        /// <summary>
        /// The name is kept with its lowercase "from" because it must match the site object's
        /// GetOwningVappfromVM, which the lambda calls.
        /// </summary>
        public VAppIdentifier GetOwningVappfromVM(SiteIdentifier siteIdentifier, VMIdentifier vmIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetOwningVappfromVM(vmIdentifier),
                SafeCopy);
        }

        /// <summary>
        /// The IEnumerable is passed through unevaluated. If the caller supplies a lazy sequence,
        /// it is enumerated inside the site query, possibly more than once, and not at this call.
        /// </summary>
        public List<ComputeResourceReflection> GetComputeResourcesByHostList(
            SiteIdentifier siteIdentifier, 
            IEnumerable<HostIdentifier> hostIdentifiers)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetComputeResourcesByHostList(hostIdentifiers),
                SafeCopy);
        }

        /// <summary>
        /// For a bool result SafeCopyValueType is passed instead of SafeCopy, which keeps the
        /// helper matched to the value-type return.
        /// </summary>
        public bool IsHostInCluster(SiteIdentifier siteIdentifier, HostIdentifier host)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.IsHostInCluster(host),
                SafeCopyValueType);
        }

        public List<ComputeResourceReflection> GetDescendantComputeResourceByDatacenter(
            SiteIdentifier siteIdentifier, 
            DatacenterIdentifier datacenterIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetDescendantComputeResourceByDatacenter(datacenterIdentifier),
                SafeCopy);
        }

        public List<NamedEntity<FolderIdentifier>> GetVirtualMachineFolderDisplayNames(SiteIdentifier siteIdentifier, DatacenterIdentifier datacenterIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetVirtualMachineFolderDisplayNames(datacenterIdentifier),
                SafeCopy);
        }

        /// <summary>
        /// This is the only method here that takes no argument besides the site, and the only one
        /// that passes SafeCopyImmutable, matching its List&lt;string&gt; result.
        /// </summary>
        public List<string> GetDeviceUuidsInUseByRawDevices(SiteIdentifier siteIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetDeviceUuidsInUseByRawDevices(),
                SafeCopyImmutable);
        }

        /// <summary>
        /// The caller's List&lt;VMIdentifier&gt; reference is handed to the site query as is. The
        /// int count comes back through SafeCopyValueType.
        /// </summary>
        public int GetNumberOfRawDevicesUsedByVms(SiteIdentifier siteIdentifier, List<VMIdentifier> vmIdentifiers)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetNumberOfRawDevicesUsedByVms(vmIdentifiers),
                SafeCopyValueType);
        }

        /// <summary>
        /// The uuid string is forwarded unchanged, so any normalisation of case or format is up to
        /// the site object's GetDeviceReflectionByUuid.
        /// </summary>
        public DeviceReflection GetDeviceReflectionByUuid(
            SiteIdentifier siteIdentifier,
            string uuid)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetDeviceReflectionByUuid(uuid),
                SafeCopy);
        }

        public DeviceReflection GetDeviceReflectionByDeviceId(SiteIdentifier siteIdentifier, DeviceIdentifier deviceIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetDeviceReflectionByDeviceId(deviceIdentifier),
                SafeCopy);
        }

        public ComputeResourceReflection GetComputeResourceByResourcePool(
            SiteIdentifier siteIdentifier, 
            ResourcePoolIdentifier resourcePoolIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetComputeResourceByResourcePool(resourcePoolIdentifier),
                SafeCopy);
        }

        /// <summary>
        /// Although the method is named for hosts, it returns BaseComputeResourceIdentifier items,
        /// exactly as the site query declares them.
        /// </summary>
        public List<BaseComputeResourceIdentifier> GetHostsFromResourcePools(SiteIdentifier siteIdentifier, IEnumerable<ResourcePoolIdentifier> resourcePoolIdentifiers)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetHostsFromResourcePools(resourcePoolIdentifiers),
                SafeCopy);
        }

        /// <summary>
        /// The VM sequence is forwarded as given, so duplicates or an empty sequence are handled by
        /// the site object's GetHostsOfVms.
        /// </summary>
        public List<HostIdentifier> GetHostsOfVms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetHostsOfVms(vmIdentifiers),
                SafeCopy);
        }

        public bool CheckIfHostHasDatastores(SiteIdentifier siteIdentifier, HostIdentifier hostIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.CheckIfHostHasDatastores(hostIdentifier),
                SafeCopyValueType);
        }

        /// <summary>
        /// The public parameter name says datastore cluster while its type is StoragePodIdentifier;
        /// the value is passed to CheckIfDatastoreClusterExists without conversion.
        /// </summary>
        public bool CheckIfDatastoreClusterExists(SiteIdentifier siteIdentifier, StoragePodIdentifier datastoreClusterIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.CheckIfDatastoreClusterExists(datastoreClusterIdentifier),
                SafeCopyValueType);
        }

        public bool CheckIfDatastoreExists(SiteIdentifier siteIdentifier, DatastoreIdentifier datastoreIdentifier)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.CheckIfDatastoreExists(datastoreIdentifier),
                SafeCopyValueType);
        }

        /// <summary>
        /// FilterHostsWithoutDatastores and FilterComputeResourcesWithoutDatastores take concrete
        /// List arguments rather than IEnumerable, matching the site object's signatures, and pass
        /// the same list reference into the lambda.
        /// </summary>
        public List<HostIdentifier> FilterHostsWithoutDatastores(SiteIdentifier siteIdentifier, List<HostIdentifier> hosts)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.FilterHostsWithoutDatastores(hosts),
                SafeCopy);
        }

        public List<BaseComputeResourceIdentifier> FilterComputeResourcesWithoutDatastores(SiteIdentifier siteIdentifier, List<BaseComputeResourceIdentifier> baseComputeResourceIdentifiers)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.FilterComputeResourcesWithoutDatastores(baseComputeResourceIdentifiers),
                SafeCopy);
        }

        /// <summary>
        /// The result goes through SafeCopy like the other identifier lists, and the input sequence
        /// is enumerated only when the site query runs.
        /// </summary>
        public List<NetworkIdentifier> GetNetworksInUseByVms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetNetworksInUseByVms(vmIdentifiers),
                SafeCopy);
        }

        /// <summary>
        /// The VM sequence is forwarded unchanged, so how connection and power state select VMs is
        /// decided by the site object's GetConnectedAndPoweredOnVms.
        /// </summary>
        public List<VMIdentifier> GetConnectedAndPoweredOnVms(SiteIdentifier siteIdentifier, IEnumerable<VMIdentifier> vmIdentifiers)
        {
            return FetchFromReflection(
                siteIdentifier,
                site => site.GetConnectedAndPoweredOnVms(vmIdentifiers),
                SafeCopy);
        }
    }
}

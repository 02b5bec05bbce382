/*
 * Wraps vCenter inventory calls for networks, vApps, resource pools, compute resources and hosts,
 * so callers work with managed object references instead of raw property reads. Most methods read
 * one or two properties through m_basicsConnector and reshape the result. Some methods chain these
 * reads: network filtering walks from host to datacenter to network folder, and the compute
 * resource lookups walk from datacenter to host folder to descendants. vApp creation builds
 * default resource and config specs, then converts them into the create-time spec. The only state
 * written here is m_disabledVMotionHostNics, which records the vMotion NICs deselected on each
 * host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Vim25Api;
using Ixdavan.Infra.Extensions;
using VCenterConnectionLayer.EntityInformation;

namespace VCenterConnectionLayer
{
    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        /// <summary>
        /// Reads the portgroup's "config" property and returns the switch it points to. The
        /// portgroup reference must resolve to a DVPortgroupConfigInfo, because the result is
        /// dereferenced without a null check.
        /// </summary>
        private ManagedObjectReference GetDistributedVirtualSwitch(
            ManagedObjectReference distributedVirtualPortgroupMor)
        {
            Vim25Api.DVPortgroupConfigInfo virtualPortgroupConfigInfo =
                m_basicsConnector.GetDynamicProperty<DVPortgroupConfigInfo>(distributedVirtualPortgroupMor, "config");
            ManagedObjectReference distributedVirtualSwitchMor =
                virtualPortgroupConfigInfo.distributedVirtualSwitch;
            s_logger.Info("dvPortgroup={0}, dvSwitch={1}", distributedVirtualPortgroupMor.Value,
                distributedVirtualSwitchMor.Value);
            return distributedVirtualSwitchMor;
        }

        public string GetDistributedVirtualPortgroupKey(ManagedObjectReference distributedVirtualPortgroupMor)
        {
            // The check compares the reference's type string exactly. The "key" property is still
            // read after Error is called, so what happens on a wrong type depends on whether Error
            // returns.
            if (distributedVirtualPortgroupMor.type != "DistributedVirtualPortgroup")
            {
                Error("wrong managed object reference type: {0}", distributedVirtualPortgroupMor.type);
            }

            string key = m_basicsConnector.GetDynamicProperty<string>(distributedVirtualPortgroupMor, "key");
            s_logger.Info("dvPortgroup={0}, key={1}", distributedVirtualPortgroupMor.Value, key);
            return key;
        }

        public ManagedObjectReference GetRootNetworkFolder(ManagedObjectReference dcMor)
        {
            return GetDynamicProperty<ManagedObjectReference>(dcMor, "networkFolder");
        }

        /// <summary>
        /// Returns the networks attached to the host, minus any distributed portgroups that serve
        /// as a switch's uplink portgroup. Standard networks pass the filter because of the type
        /// check alone.
        /// </summary>
        public IEnumerable<ManagedObjectReference> GetHostNetworks(ManagedObjectReference hostMor)
        {
            var dataCenterMOR = GetOwningDatacenterForObject(hostMor);
            var rootNetworkFolderMOR = GetRootNetworkFolder(dataCenterMOR);
            // Network information for the whole datacenter is loaded once and materialized. The
            // uplink test then resolves each portgroup and its switch from this list instead of
            // querying per network.
            var allNetworksInformations = GetNetworksInformation(rootNetworkFolderMOR).ToList();
            ManagedObjectReference[] networks = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(hostMor,
                "network");
            // The || short-circuits, so only references of type "DistributedVirtualPortgroup"
            // reach the lookup in allNetworksInformations.
            var result = networks
                .Where(network => network.type != "DistributedVirtualPortgroup" ||
                                  !IsDistributedVirtualPortgroupUplinkWithoutQueries(network,
                                      allNetworksInformations))
                .ToList();

            s_logger.Info("Host={0}, Networks={1}", hostMor.Value,
                result.Select(mor => mor.type + ":" + mor.Value).ListAsString());
            return result;
        }

        public ManagedObjectReference[] GetVMsByHost(ManagedObjectReference hostMor)
        {
            var virtualMachines = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(hostMor, "vm");
            s_logger.Info($"found {virtualMachines.Length} vms on host={hostMor}");
            return virtualMachines;
        }

        /// <summary>
        /// Works only on the prefetched list. It finds the portgroup's entry, follows its config to
        /// the owning switch, finds the switch's entry, and tests whether that switch's
        /// uplinkPortgroup array contains the portgroup. Example: if the switch lists
        /// uplinkPortgroup [dvportgroup-12], then dvportgroup-12 returns true and is dropped by
        /// GetHostNetworks. First throws InvalidOperationException when either entry is missing
        /// from the list. The casts throw InvalidCastException if an entry has a different
        /// information or config type.
        /// </summary>
        private static bool IsDistributedVirtualPortgroupUplinkWithoutQueries(
            ManagedObjectReference distributedVirtualPortgroupMor,
            List<BasicEntityInformation> allNetworksInformations)
        {
            // ReSharper disable once PossibleNullReferenceException
            var dvPortgroupInformation = (DistributedVirtualPortgroupEntityInformation) allNetworksInformations
                .First(a => new ManagedObjectReferenceComparer().Equals(a.Mor,
                    distributedVirtualPortgroupMor));
            Vim25Api.DVPortgroupConfigInfo dvPortgroupConfigInfo = (DVPortgroupConfigInfo) dvPortgroupInformation.Config;
            ManagedObjectReference dvSwitchMor = dvPortgroupConfigInfo.distributedVirtualSwitch;
            var netwrokInformation = (NetworkEntityInformation) allNetworksInformations
                .First(a => new ManagedObjectReferenceComparer().Equals(a.Mor, dvSwitchMor));
            Vim25Api.DVSConfigInfo dVSConfigInfo = (DVSConfigInfo) netwrokInformation.Config;
            // A switch with no uplinkPortgroup array has no uplinks, so the result is false.
            return dVSConfigInfo.uplinkPortgroup != null
                   && dVSConfigInfo.uplinkPortgroup.Any(uplinkPortgroup => new ManagedObjectReferenceComparer()
                       .Equals(uplinkPortgroup, distributedVirtualPortgroupMor));
        }

        /// <summary>
        /// The three getters below share one pattern: read a single vApp property, then pass a null
        /// result to Error with the vApp's value.
        /// </summary>
        public VAppConfigInfo GetVAppConfigInfo(ManagedObjectReference vAppMor)
        {
            VAppConfigInfo vAppConfigInfo =
                    m_basicsConnector.GetDynamicProperty<VAppConfigInfo>(vAppMor, "vAppConfig");
            if (vAppConfigInfo == null)
            {
                Error("vApp '{0}' config info not found", vAppMor.Value);
            }

            return vAppConfigInfo;
        }

        public string GetVAppName(ManagedObjectReference vAppMor)
        {
            string VAppName = m_basicsConnector.GetDynamicProperty<string>(vAppMor, "name");
            if (VAppName == null)
            {
                Error("vApp '{0}' name not found", vAppMor.Value);
            }

            return VAppName;
        }

        public ResourceConfigSpec GetResourceConfigSpec(ManagedObjectReference vAppMor)
        {
            // The vApp's "config" property is read directly as a ResourceConfigSpec.
            ResourceConfigSpec resourceConfigSpec =
                m_basicsConnector.GetDynamicProperty<ResourceConfigSpec>(vAppMor, "config");
            if (resourceConfigSpec == null)
            {
                Error("vApp '{0}' resource config spec not found", vAppMor.Value);
            }

            return resourceConfigSpec;
        }

        public void VAppPowerOn(ManagedObjectReference vAppMor)
        {
            try
            {
                // The task timeout is the sum of a per-VM power-on timeout, added up by
                // RecursivelySumForVAppVMs over the VMs of the vApp. The total is computed before
                // the task is started.
                int overallTimeout = RecursivelySumForVAppVMs(vAppMor, CalculatePowerOnTimeoutInMsForVMInsideVApp);
                m_basicsConnector.PowerOnVappTask(vAppMor, overallTimeout);
            }
            catch (VMwareFaultException e)
            {
                HandleVMwareFault(string.Format("Failed power on vApp {0}", vAppMor.Value), e);
            }
            catch (Exception e)
            {
                Error(e, "Failed power on vApp {0}", vAppMor.Value);
            }

            s_logger.Info("Succeeded to power on vApp {0}", vAppMor.Value);
        }

        public void VAppPowerOff(ManagedObjectReference vAppMor)
        {
            try
            {
                // Same as power-on, except that each VM's share of the timeout comes from the
                // power-off calculation.
                int overallTimeout = RecursivelySumForVAppVMs(vAppMor, CalculatePowerOffTimeoutInMsForVMInsideVApp);
                m_basicsConnector.PowerOffVappTask(vAppMor, overallTimeout);
            }
            catch (VMwareFaultException e)
            {
                HandleVMwareFault(string.Format("Failed power off vApp {0}", vAppMor.Value), e);
            }
            catch (Exception e)
            {
                Error(e, "Failed power off vApp {0}", vAppMor.Value);
            }

            s_logger.Info("Succeeded to power off vApp {0}", vAppMor.Value);
        }

        /// <summary>
        /// Builds a spec with default CPU and memory allocation and empty product and property
        /// lists. It then delegates to the full overload, which clears entity links and requires a
        /// destination folder.
        /// </summary>
        public ManagedObjectReference CreateEmptyVApp(ManagedObjectReference resourcePoolMor, string name,
            ManagedObjectReference destinationVMFolder)
        {
            Vim25Api.ResourceConfigSpec resourceConfigSpec = new ResourceConfigSpec()
            {
                cpuAllocation = CreateDefaultResourceAllocationInfo(),
                memoryAllocation = CreateDefaultResourceAllocationInfo()
            };

            var vAppConfigInfo = new Vim25Api.VAppConfigInfo()
            {
                product = new VAppProductInfo[0],
                property = new VAppPropertyInfo[0]
            };
            return CreateEmptyVApp(resourcePoolMor, name, resourceConfigSpec, vAppConfigInfo, destinationVMFolder);
        }
        
        /// <summary>
        /// Shared by vApp and resource pool creation. The reservation is expandable and starts at
        /// 0, limit -1 is the vSphere API value for no limit, and shares are at normal level. A new
        /// object is built on every call, so the CPU and memory allocations never share an
        /// instance.
        /// </summary>
        private static ResourceAllocationInfo CreateDefaultResourceAllocationInfo()
        {
            return new ResourceAllocationInfo
            {
                expandableReservation = true, limit = -1, reservation = 0, shares = new SharesInfo { level = SharesLevel.normal }
            };
        }

        public ManagedObjectReference CreateEmptyVApp(ManagedObjectReference resourcePoolMor, string name,
            ResourceConfigSpec resourceConfigSpec, VAppConfigInfo vAppConfigInfo,
            ManagedObjectReference destinationVMFolder)
        {
            try
            {
                var vAppConfigSpec = ConvertToVAppConfigSpec(vAppConfigInfo);
                // Both entity links are cleared before creation, so that a spec or config taken
                // from an existing vApp is not sent with references to that vApp or its children.
                // This mutates the caller's resourceConfigSpec.
                resourceConfigSpec.entity = null;
                vAppConfigSpec.entityConfig = null;
                if (destinationVMFolder == null)
                {
                    s_logger.Info("Null Destination folder");
                    // This exception is thrown inside the try, so it is caught below and passed to
                    // Error like any connector failure.
                    throw new ArgumentException("Null Destination folder");
                }

                return m_basicsConnector.CreateVApp(resourcePoolMor, name, resourceConfigSpec, vAppConfigSpec,
                    destinationVMFolder);
            }
            catch (Exception e)
            {
                Error(e, "failed creating vapp");
            }

            // Reached only when Error returns without throwing.
            return null;
        }

        public ManagedObjectReference CreateEmptyResourcePool(ManagedObjectReference parentResourcePoolMor,
            string name, ResourceConfigSpec resourceConfigSpec)
        {
            try
            {
                // The entity link is cleared in the caller's spec for the same reason as in vApp
                // creation. The new pool gets only the allocation settings.
                resourceConfigSpec.entity = null;
                return m_basicsConnector.CreateResourcePool(parentResourcePoolMor, name, resourceConfigSpec);
            }
            catch (Exception e)
            {
                Error(e, "failed creating vapp");
            }

            return null;
        }

        /// <summary>
        /// Builds default CPU and memory allocations and creates the pool through the overload
        /// above. A null return from that overload is passed straight through.
        /// </summary>
        public ManagedObjectReference CreateEmptyResourcePool(
            ManagedObjectReference parentResourcePoolMor, string name)
        {
            Vim25Api.ResourceConfigSpec resourceConfigSpec = new ResourceConfigSpec()
            {
                cpuAllocation = CreateDefaultResourceAllocationInfo(),
                memoryAllocation = CreateDefaultResourceAllocationInfo()
            };

            var newRPMor = CreateEmptyResourcePool(parentResourcePoolMor, name, resourceConfigSpec);
            return newRPMor;
        }

        /// <summary>
        /// Returns the "vmFolder" of the datacenter that owns the given object, found through
        /// GetOwningDatacenterForObject.
        /// </summary>
        public ManagedObjectReference GetMainFolder(ManagedObjectReference host)
        {
            var dataCenterMOR = GetOwningDatacenterForObject(host);
            return m_basicsConnector.GetMoRefProp(dataCenterMOR, "vmFolder");
        }

        public ManagedObjectReference GetFolderByName(ManagedObjectReference parentFolder, string folderName)
        {
            // The search is restricted to the folder types held in m_folderTypeFilter.
            return GetObjectInFolderByTypes(parentFolder, folderName, m_folderTypeFilter);
        }
        
        public ManagedObjectReference GetClusterResourcePool(
            ManagedObjectReference clusterMor)
        {
            return m_basicsConnector.GetMoRefProp(clusterMor, "resourcePool");
        }

        /// <summary>
        /// Copies the scalar fields of the info into a new spec. Each ovfSection, product and
        /// property entry is wrapped in its matching spec type with info set to the same object. No
        /// other spec fields, such as an operation, are set.
        /// </summary>
        private static VAppConfigSpec ConvertToVAppConfigSpec(VAppConfigInfo configInfo)
        {
            var configSpec = new VAppConfigSpec();
            configSpec.annotation = configInfo.annotation;
            configSpec.entityConfig = configInfo.entityConfig;
            configSpec.eula = configInfo.eula;
            configSpec.installBootRequired = configInfo.installBootRequired;
            configSpec.installBootStopDelay = configInfo.installBootStopDelay;
            configSpec.ipAssignment = configInfo.ipAssignment;
            configSpec.ovfEnvironmentTransport = configInfo.ovfEnvironmentTransport;

            // A null source array leaves the matching spec field null. An empty source array gives
            // an empty spec array.
            if (configInfo.ovfSection != null)
            {
                configSpec.ovfSection = (from i in configInfo.ovfSection select new VAppOvfSectionSpec { info = i })
                    .ToArray();
            }

            if (configInfo.product != null)
            {
                configSpec.product = (from i in configInfo.product select new VAppProductSpec { info = i })
                    .ToArray();
            }

            if (configInfo.property != null)
            {
                configSpec.property = (from i in configInfo.property select new VAppPropertySpec { info = i })
                    .ToArray();
            }

            return configSpec;
        }

        /// <summary>
        /// Searches descendants of the datacenter's "vmFolder" for a VirtualApp with the given
        /// name.
        /// </summary>
        public ManagedObjectReference GetVAppMor(ManagedObjectReference datacenterMor, string vAppName)
        {
            var vmFolderMoRef = m_basicsConnector.GetMoRefProp(datacenterMor, "vmFolder");
            return m_basicsConnector.GetDecendentMoRef(vmFolderMoRef, "VirtualApp", vAppName);
        }

        public void DestroyVApp(ManagedObjectReference vAppMor)
        {
            s_logger.Info("Destroy {0} {1}", vAppMor.type, vAppMor.Value);
            m_basicsConnector.DestroyTask(vAppMor);
        }

        public void DestroyResourcePool(ManagedObjectReference resourcePoolMor)
        {
            s_logger.Info("Destroy {0} {1}", resourcePoolMor.type, resourcePoolMor.Value);
            m_basicsConnector.DestroyTask(resourcePoolMor);
        }

        /// <summary>
        /// Reads the "name" of each vApp in the datacenter and compares it ordinally and
        /// case-sensitively. Select is lazy and Any stops at the first match, so name reads stop
        /// once a match is found.
        /// </summary>
        public bool IsVAppExists(ManagedObjectReference datacenterMor, string vAppName)
        {
            var vAppMoRefs = GetVApps(datacenterMor);
            return vAppMoRefs.Select(vApp =>
                m_basicsConnector.GetDynamicProperty<string>(vApp, "name")).Any(name =>
                name.Equals(vAppName));
        }

        public bool IsVAppExists(ManagedObjectReference vAppMor)
        {
            IEqualityComparer<ManagedObjectReference> comperer = new ManagedObjectReferenceComparer();
            // Scans the vApps of every datacenter. The comparer decides equality rather than the
            // default Equals of the reference type.
            return GetDataCenters().Any(datacenter => GetVApps(datacenter).Contains(vAppMor, comperer));
        }

        public void MoveIntoResourcePool(ManagedObjectReference resourcePoolMor,
            ManagedObjectReference vmMorToMove)
        {
            m_basicsConnector.MoveIntoResourcePool(resourcePoolMor, new[] { vmMorToMove });
        }

        public ManagedObjectReference[] GetVMsInsideVApp(ManagedObjectReference vAppMor)
        {
            return GetVAppsChildren(vAppMor, c_entityVirtualMachineType);
        }

        public ManagedObjectReference[] GetVAppsInsideVApp(ManagedObjectReference vAppMor)
        {
            return GetVAppsChildren(vAppMor, "VirtualApp");
        }

        /// <summary>
        /// Only the entities listed in the vApp's entityConfig are returned, filtered by the exact
        /// type string of each entry's key. A vApp whose entityConfig is null gives an empty array.
        /// </summary>
        private ManagedObjectReference[] GetVAppsChildren(ManagedObjectReference vAppMor, string childType)
        {
            VAppConfigInfo vAppConfigInfo = GetVAppConfigInfo(vAppMor);
            return vAppConfigInfo.entityConfig != null
                ? vAppConfigInfo.entityConfig.Select(entity => entity.key).Where(mor => mor.type.Equals(childType))
                    .ToArray()
                : new ManagedObjectReference[0];
        }

        /// <summary>
        /// Power-on counts as enabled unless "PowerOnVApp_Task" appears in the vApp's
        /// disabledMethod list. An empty list therefore means the method is enabled.
        /// </summary>
        public bool IsVAppPowerOnEnabled(ManagedObjectReference vAppMor)
        {
            return !GetVAppDisabledMethod(vAppMor).Contains("PowerOnVApp_Task");
        }

        public bool IsVAppPowerOffEnabled(ManagedObjectReference vAppMor)
        {
            return !GetVAppDisabledMethod(vAppMor).Contains("PowerOffVApp_Task");
        }

        private IEnumerable<string> GetVAppDisabledMethod(ManagedObjectReference vAppMor)
        {
            var disabledMethod = m_basicsConnector.GetDynamicProperty<string[]>(vAppMor, "disabledMethod");
            // A null disabledMethod goes to Error. The list is logged and returned after that
            // call.
            if(disabledMethod == null) {
                Error("vApp '{0}' disabled method field not found", vAppMor.Value);
            }
            s_logger.Info("disabled methods = {0}", disabledMethod.ListAsString());
            return disabledMethod;
        }

        public void UpdateVApp(ManagedObjectReference vAppMor, VAppConfigSpec vAppConfigSpec)
        {
            try
            {
                m_basicsConnector.UpdateVAppConfig(vAppMor, vAppConfigSpec);
            }
            catch (Exception e)
            {
                Error(e, "Failed update vApp {0}", vAppMor.Value);
            }
        }

        /// <summary>
        /// Reads the vApp's "owner" and checks whether it is a cluster. A null owner would fail on
        /// the type access.
        /// </summary>
        public bool IsVAppInCluster(ManagedObjectReference vAppMor)
        {
            Vim25Api.ManagedObjectReference mor =
                m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(vAppMor, "owner");
            return mor.type == "ClusterComputeResource";
        }

        /// <summary>
        /// Returns the "owner" reference as-is, whether or not it is a cluster.
        /// </summary>
        public ManagedObjectReference GetVAppCluster(ManagedObjectReference vAppMor)
        {
            Vim25Api.ManagedObjectReference mor =
                m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(vAppMor, "owner");
            return mor;
        }

        /// <summary>
        /// Walks every compute resource and cluster under the datacenter's host folder and reads
        /// each one's "host" array. It returns the first resource holding a host whose "name"
        /// equals requiredHostName exactly, or null when none matches. Each host's name is fetched
        /// separately, so the cost grows with the number of hosts.
        /// </summary>
        public ManagedObjectReference GetComputeResource(
            ManagedObjectReference dcmor, string requiredHostName)
        {
            var computeResoursesForDatacenter = GetComputeResourcesForDatacenter(dcmor);
            foreach (object computeResourceForDatacenter in computeResoursesForDatacenter)
            {
                // Each row from the connector is an object array whose first element is the
                // resource reference, the same shape ConvertResultToArray unpacks.
                var mp = (Vim25Api.ManagedObjectReference)((object[])computeResourceForDatacenter)[0];
                var hosts = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(mp, "host");
                if (hosts != null && hosts.Length != 0)
                {
                    foreach (Vim25Api.ManagedObjectReference host in hosts)
                    {
                        var currentHostName = m_basicsConnector.GetDynamicProperty<string>(host, "name");
                        if (!currentHostName.Equals(requiredHostName)) continue;
                        return mp;
                    }
                }

            }

            return null;
        }

        /// <summary>
        /// Like GetComputeResource, but it matches the host reference by type and value with no
        /// name reads. Two distinct reference objects for the same host therefore still match.
        /// </summary>
        public ManagedObjectReference GetComputeResourceOfHost(
            ManagedObjectReference datacenterMor, ManagedObjectReference hostMor)
        {
            var computeResoursesForDatacenter = GetComputeResourcesForDatacenter(datacenterMor);
            foreach (object computeResourceForDatacenter in computeResoursesForDatacenter)
            {
                var mp = (Vim25Api.ManagedObjectReference)((object[])computeResourceForDatacenter)[0];
                var hosts = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(mp, "host");
                if (hosts != null && hosts.Length != 0)
                {
                    foreach (Vim25Api.ManagedObjectReference host in hosts)
                    {
                        if (!host.type.Equals(hostMor.type) || !host.Value.Equals(hostMor.Value)) continue;
                        return mp;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Collects "ComputeResource" descendants of the datacenter's "hostFolder" and appends the
        /// "ClusterComputeResource" descendants to the same list. Failures are logged through Error
        /// and then rethrown unchanged.
        /// </summary>
        private ArrayList GetComputeResourcesForDatacenter(ManagedObjectReference datacenterMor)
        {
            try
            {
                s_logger.Info($"Getting compute resources for {datacenterMor}");
                var hostFolderMoRef = m_basicsConnector.GetMoRefProp(datacenterMor, "hostFolder");
                var computeResoursesForDatacenter =
                    m_basicsConnector.GetDecendentMoRefs(hostFolderMoRef, "ComputeResource");
                computeResoursesForDatacenter.AddRange(
                    m_basicsConnector.GetDecendentMoRefs(hostFolderMoRef, "ClusterComputeResource"));
                return computeResoursesForDatacenter;
            }
            catch (Exception e)
            {
                Error(e, string.Format("failed geeting compute resources for {0}", datacenterMor));
                throw;
            }
        }

        /// <summary>
        /// Takes the first element of each object-array row as the reference, keeping row order. An
        /// empty list gives an empty array.
        /// </summary>
        private static ManagedObjectReference[] ConvertResultToArray(ArrayList arrayList)
        {
            var Mors = new ManagedObjectReference[arrayList.Count];
            for (int i = 0; i < arrayList.Count; i++)
            {
                Mors[i] = (ManagedObjectReference)((object[])arrayList[i])[0];
            }

            return Mors;
        }

        public ManagedObjectReference[] GetDataCenters()
        {
            // A null root is passed to the descendant search here, while the other lookups start
            // from a datacenter folder.
            return ConvertResultToArray(m_basicsConnector.GetDecendentMoRefs(null, "Datacenter"));
        }

        public ManagedObjectReference[] GetClusterHosts(ManagedObjectReference clusterMor)
        {
            return m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(clusterMor, "host");
        }

        public ManagedObjectReference[] GetVMs(ManagedObjectReference datacenterMor)
        {
            var vmFolderMoRef = m_basicsConnector.GetMoRefProp(datacenterMor, "vmFolder");
            return ConvertResultToArray(m_basicsConnector.GetDecendentMoRefs(vmFolderMoRef, c_entityVirtualMachineType));
        }

        public ManagedObjectReference[] GetVApps(ManagedObjectReference datacenterMor)
        {
            var vmFolderMoRef = m_basicsConnector.GetMoRefProp(datacenterMor, "vmFolder");
            return ConvertResultToArray(m_basicsConnector.GetDecendentMoRefs(vmFolderMoRef, "VirtualApp"));
        }

        public ManagedObjectReference[] GetVMFolders(ManagedObjectReference datacenterMor)
        {
            var vmFolderMoRef = m_basicsConnector.GetMoRefProp(datacenterMor, "vmFolder");
            return ConvertResultToArray(m_basicsConnector.GetDecendentMoRefs(vmFolderMoRef, "Folder"));
        }

        /// <summary>
        /// Lists "ComputeResource" descendants of the host folder and takes the first entry of each
        /// one's "host" array. A resource with an empty host array throws IndexOutOfRangeException.
        /// A null array throws NullReferenceException.
        /// </summary>
        public ManagedObjectReference[] GetHosts(ManagedObjectReference datacenterMor)
        {
            var hostFolderMoRef = m_basicsConnector.GetMoRefProp(datacenterMor, "hostFolder");
            var computeResourceMors = ConvertResultToArray(
                m_basicsConnector.GetDecendentMoRefs(hostFolderMoRef, "ComputeResource"));
            return computeResourceMors
                .Select(mor => m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(mor, "host")[0])
                .ToArray();
        }

        /// <summary>
        /// Deselects every vMotion virtual NIC of the host through its virtualNicManager. Each
        /// device is recorded under the host's MOR value only after its deselect call succeeds. A
        /// failing NIC is logged, and the loop moves on to the next.
        /// </summary>
        public void DisableHostVMotion(ManagedObjectReference hostMor)
        {
            var hostConfigManager = GetHostConfigManager(hostMor);
            Vim25Api.ManagedObjectReference nicManagerMorRef = hostConfigManager.virtualNicManager;
            var vMotionNics = GetVMotionNics(hostConfigManager);

            // TryAdd keeps an existing list, so repeated calls append to the host's earlier
            // entries. The same device can then appear more than once.
            m_disabledVMotionHostNics.TryAdd(hostMor.Value, new List<string>());
            foreach (var nic in vMotionNics)
            {
                try
                {
                    s_logger.Info($"trying to disable nic {nic.device} for host {hostMor}");
                    m_basicsConnector.DeselectVnicForNicType(nicManagerMorRef,
                        "vmotion", nic.device);
                    m_disabledVMotionHostNics[hostMor.Value].Add(nic.device);
                    s_logger.Info($"nic {nic.device} for host {hostMor} is disabled");
                }
                catch (Exception e)
                {
                    s_logger.Info(e, $"fail to disable nic {nic.device} for host {hostMor}");
                }
            }
        }
    }
}

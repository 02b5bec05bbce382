/*
 * Wraps a vSphere connector (m_basicsConnector) with helpers for resource pool contents, host and
 * distributed port group networking, storage policies and disk recrypt, OVF import leases, vMotion
 * NIC selection, performance queries, host lockdown mode, object-storage datastore folder lookups,
 * Storage DRS VM settings and namespace-to-UUID path conversion. Many methods only forward to the
 * connector or read a managed-object property by name, returning an empty collection or null when
 * it is absent. Reconfiguration methods read the current configuration, change the relevant fields
 * and send a spec back. Three folder lookups share one datastore-browser search that starts a
 * task, waits for it and reads its result. Several methods log failures through Error and rethrow
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vim25Api;
using Ixdavan.Infra;
using Ixdavan.Infra.Concurrency.Utils;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;


namespace VCenterConnectionLayer
{
    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        #region Folders

        /// <summary>
        /// Get array of virtual machine morefs that are under a resource pool
        /// </summary>
        public ManagedObjectReference[] GetVMsInsideResourcePool(ManagedObjectReference resourcePoolMor)
        {
            // Reads the resource pool's "vm" property, which holds references to the VMs directly
            // in that pool.
            var vms = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(resourcePoolMor, "vm");
            // A missing property is logged, and an empty array is returned rather than null, so
            // callers can iterate without a null check.
            if (vms == null)
            {
                Error("RP '{0}' vm info not found", resourcePoolMor.Value);
                return new ManagedObjectReference[0];
            }

            return vms;
        }

        public ManagedObjectReference[] GetVAppsAndResourcePoolsInsideResourcePool(ManagedObjectReference resourcePoolMor)
        {
            // The "resourcePool" property of a resource pool lists its child pools, and vApps
            // appear there too because a vApp is a kind of resource pool in vSphere.
            var resourcePoolsAndVapps = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(resourcePoolMor, "resourcePool");
            if (resourcePoolsAndVapps == null)
            {
                Error("RP '{0}' resource pool and vapp info not found", resourcePoolMor.Value);
                return new ManagedObjectReference[0];
            }

            return resourcePoolsAndVapps;
        }

        #endregion

        #region Network

        public HostConfigManager GetHostConfigManager(ManagedObjectReference hostMor)
        {
            // Reads the host's "configManager" property, which holds references to the host's
            // manager objects, such as the iSCSI manager and the host access manager.
            var hostConfigManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            if (hostConfigManager == null)
            {
                // A missing property is only logged at Info level and null is returned, so callers
                // must handle null (SetLockdownMode does this with ?.).
                s_logger.Info(NonFormattableString.Create("HostConfigManager object not found"), methodName: nameof(GetHostConfigManager));
                return null;
            }

            return hostConfigManager;
        }

        public IscsiPortInfo[] GetISCSIPortInfo(HostConfigManager configManager, string hbaDevice)
        {
            // Checks the reference's type name before the call, so the bound-vNIC query is only
            // sent to an object of type IscsiManager; any other type throws a plain Exception.
            if (configManager.iscsiManager.type != "IscsiManager")
            {
                throw new Exception("Wrong type of object!");
            }

            // Returns the VMkernel port bindings for the given iSCSI HBA device name.
            return m_basicsConnector.QueryBoundVnics(configManager.iscsiManager, hbaDevice);
        }

        public IEnumerable<ManagedObjectReference> GetDistributedVirtualPortgroups(ManagedObjectReference hostMor)
        {
            var networks = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(hostMor, "network");

            // Keeps only the host networks whose managed-object type is
            // DistributedVirtualPortgroup, dropping standard networks; the Where result is
            // evaluated lazily as the caller enumerates it.
            return networks.Where(network => network.type == "DistributedVirtualPortgroup");
        }

        /// <summary>
        /// Converts the shared TrafficShapingPolicy into a standard-vSwitch policy; when shaping is
        /// disabled the three numbers become null instead of zero. Example: Enabled=false, average
        /// 1000 gives averageBandwidth null and enabled false, while Enabled=true gives
        /// averageBandwidth 1000.
        /// </summary>
        private static HostNetworkTrafficShapingPolicy SetTrafficPolicy(
            TrafficShapingPolicy setPolicy, 
            HostNetworkTrafficShapingPolicy policyToChange)
        {
            var newPolicy = policyToChange;
            newPolicy.averageBandwidth = setPolicy.Enabled ? setPolicy.AverageBandwithKbitsPerSec : (long?)null;
            newPolicy.peakBandwidth = setPolicy.Enabled ? setPolicy.PeakBandwithKbitsPerSec : (long?)null;
            newPolicy.burstSize = setPolicy.Enabled ? setPolicy.BurstSizeKB : (long?)null;
            newPolicy.enabled = setPolicy.Enabled;

            return newPolicy;
        }

        /// <summary>
        /// DVS variant: values sit inside inherited-policy wrapper objects, so this writes .value
        /// on the existing wrappers, which must already be non-null on the input; disabled shaping
        /// writes 0 rather than null.
        /// </summary>
        private static DVSTrafficShapingPolicy SetTrafficPolicy(
            TrafficShapingPolicy setPolicy, DVSTrafficShapingPolicy policyToChange)
        {
            var newPolicy = policyToChange;
            newPolicy.averageBandwidth.value = setPolicy.Enabled ? setPolicy.AverageBandwithKbitsPerSec : 0;
            newPolicy.peakBandwidth.value= setPolicy.Enabled ? setPolicy.PeakBandwithKbitsPerSec : 0;
            newPolicy.burstSize.value= setPolicy.Enabled ? setPolicy.BurstSizeKB : 0;
            newPolicy.enabled.value= setPolicy.Enabled;

            return newPolicy;
        }

        public void UpdatePortgroupTrafficShapingPolicy(
            ManagedObjectReference networkSystem,
            HostPortGroup portGroup,
            TrafficShapingPolicy setPolicy)
        {
            // Edits the spec taken from the given port group and sends it back under its current
            // name, which identifies the port group to update on the host network system.
            var originalPortGroupSpec = portGroup.spec;
            originalPortGroupSpec.policy.shapingPolicy =
                SetTrafficPolicy(setPolicy, originalPortGroupSpec.policy.shapingPolicy);

            m_basicsConnector.UpdatePortGroup(networkSystem, originalPortGroupSpec.name, originalPortGroupSpec);
        }

        public void UpdateDVPortgroupTrafficShapingPolicies(
            ManagedObjectReference virtualPortGroup, 
            TrafficShapingPolicy setPolicy)
        {
            // Reads the port group's current "config" so every field not touched here goes back to
            // the server unchanged.
            var virtualPortGroupConfig = GetDynamicProperty<DVPortgroupConfigInfo>(virtualPortGroup, "config");

            // Port-level shaping overrides are enabled, and the same shaping values are written to
            // both inbound and outbound defaults.
            virtualPortGroupConfig.policy.shapingOverrideAllowed = true;
            virtualPortGroupConfig.defaultPortConfig.inShapingPolicy =
                SetTrafficPolicy(setPolicy, virtualPortGroupConfig.defaultPortConfig.inShapingPolicy);
            virtualPortGroupConfig.defaultPortConfig.outShapingPolicy
                = SetTrafficPolicy(setPolicy, virtualPortGroupConfig.defaultPortConfig.outShapingPolicy);

            // The config spec is rebuilt field by field from the fetched config. configVersion is
            // carried over, which vSphere compares with the port group's current version when
            // applying a reconfigure.
            var newSpec = new DVPortgroupConfigSpec
            {
                autoExpand = virtualPortGroupConfig.autoExpand,
                configVersion = virtualPortGroupConfig.configVersion,
                defaultPortConfig = virtualPortGroupConfig.defaultPortConfig,
                description = virtualPortGroupConfig.description,
                name = virtualPortGroupConfig.name,
                numPorts = virtualPortGroupConfig.numPorts,
                policy = virtualPortGroupConfig.policy,
                portNameFormat = virtualPortGroupConfig.portNameFormat,
                scope = virtualPortGroupConfig.scope,
                type = virtualPortGroupConfig.type,
                vendorSpecificConfig = virtualPortGroupConfig.vendorSpecificConfig
            };

            try
            {
                // VMware faults and other exceptions go to separate handlers; the success message
                // after the try block is logged whenever neither handler throws.
                m_basicsConnector.ReconfigureDVPortgroup_Task(virtualPortGroup, newSpec);
            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault("Failed to reconfigure dv port group " + newSpec.name, ex);
            }
            catch (Exception ex)
            {
                Error(ex, "Failed to reconfigure dv port group {0}", newSpec.name);
            }

            s_logger.Info("Successfully reconfigured dv port group {0}", newSpec.name, nameof(UpdateDVPortgroupTrafficShapingPolicies));
        }

        public void AddPortGroup(ManagedObjectReference hostNetworkSystem, HostPortGroup originPortGroup, string newPortgroupName)
        {
            // The new port group copies the original's policy, VLAN ID and vSwitch, so only the
            // name differs. Example: cloning "PG-A" as "PG-A-copy" puts the copy on the same
            // vSwitch with the same VLAN.
            var newPortGroupSpec = new HostPortGroupSpec
            {
                name = newPortgroupName,
                policy = originPortGroup.spec.policy,
                vlanId = originPortGroup.spec.vlanId,
                vswitchName = originPortGroup.spec.vswitchName
            };

            m_basicsConnector.AddPortGroup(hostNetworkSystem, newPortGroupSpec);
        }

        public void RemovePortGroup(ManagedObjectReference hostNetworkSystem, HostPortGroup portGroupToRemove)
        {
            // Port groups are removed by name, taken from the given port group's spec.
            m_basicsConnector.RemovePortGroup(hostNetworkSystem, portGroupToRemove.spec.name);
        }

        public void SwitchVmNetwork(ManagedObjectReference vmMor, string oldNetworkName, string newNetworkName)
        {
            // Reads the VM's current hardware to find the adapter to edit, so the edit spec refers
            // to an existing device.
            var vmConfigInfo = GetVmConfigInfo(vmMor);
            var spec = new VirtualMachineConfigSpec();

            var deviceChange = new VirtualDeviceConfigSpec[1];

            var virtualDeviceConfigSpec = new VirtualDeviceConfigSpec();

            var devices = vmConfigInfo.hardware.device;
            // Only VMXNET3 adapters are considered, matched by their displayed summary text; when
            // several match, only the first is switched.
            var virtualVmxnet3 = devices.OfType<VirtualVmxnet3>().FirstOrDefault(vd => vd.deviceInfo.summary == oldNetworkName);
            if (virtualVmxnet3 == null)
            {
                throw new Exception("network " + oldNetworkName + " not found");
            }

            // Label and summary are set to the new network name, so a later call can find this
            // adapter again by that name.
            virtualVmxnet3.deviceInfo = new Description { summary = newNetworkName, label = newNetworkName };
            virtualDeviceConfigSpec.device = virtualVmxnet3;
            virtualDeviceConfigSpec.operation = VirtualDeviceConfigSpecOperation.edit;
            // Replaces the backing with a standard network backing named after the target network;
            // the edit operation tells vSphere to modify the existing device rather than add one.
            virtualDeviceConfigSpec.device.backing =
                new VirtualEthernetCardNetworkBackingInfo { deviceName = newNetworkName };

            // A single-entry device change is sent, so the VM's other devices are left as they
            // are.
            deviceChange[0] = virtualDeviceConfigSpec;
            spec.deviceChange = deviceChange;

            ApplyConfigSpec(vmMor, spec);
        }

        public void RegisterToIxdavanTaskCreated(HandleIxdavanVCenterTaskCreatedDelegate func)
        {
            m_basicsConnector.RegisterToIxdavanTaskCreated(func);
        }

        #endregion

        #region PBM (Storage Profiles)

        public IEnumerable<PbmPolicyWithDatastoreInfo> GetStorageProfiles(IEnumerable<string> vcdSpNames)
        {
            // Three outcomes: with PBM present, the connector's profiles are returned as a list;
            // without it, the IsPbmEnabled tweak set to EnabledAndBreached throws
            // NotSupportedException; otherwise an empty list is returned.
            if (m_basicsConnector.PbmExist)// Later then 5.1 support PBM - Policy Base Management
            {
                return
                   new List<PbmPolicyWithDatastoreInfo>(m_basicsConnector.GetStorageProfiles(vcdSpNames));
            }
            //else runs on version 5.1
            if (m_tweaksRepository.IsPbmEnabled == Tweaks.Breach.EnabledAndBreached)
                throw new NotSupportedException("PBM Support: Try to reach pbm service, that is not supported in  version lower then 5.5"); 
            return new List<PbmPolicyWithDatastoreInfo>();
        }

        public IEnumerable<PbmApi.PbmProfile> GetStoragePolicies()
        {
            // Profiles come straight from the connector's PBM query with no filtering here.
            var profilesObjects = m_basicsConnector.GetStoragePolicies();
            return profilesObjects;
        }

        public CryptoKeyId ShallowRecryptDiskWithVmKey(ManagedObjectReference vmId, string diskFileName, PbmApi.PbmProfile encryptionStoragePolicy)
        {
            // The helper builds a disk edit spec from the VM's current config, the disk file name
            // and the policy's unique ID, so the disk must already belong to the VM.
            var vm = GetVmConfigInfo(vmId);
            var spec = new VirtualMachineConfigSpec();
            
            var diskConfigSpec = BasicsDisksHelpers.GetDiskConfigSpecShallowRecrypt(vm, diskFileName, encryptionStoragePolicy.profileId.uniqueId);
            
            // Only this one disk edit is in the spec, so no other device changes.
            spec.deviceChange = new[]{diskConfigSpec};

            ApplyConfigSpec(vmId, spec);

            // The new key ID is read back from the locally built crypto spec after applying; if
            // the helper built a crypto spec of another kind, the cast yields null and so does the
            // result.
            var diskBackingInfo = diskConfigSpec.backing.crypto as CryptoSpecShallowRecrypt;

            return diskBackingInfo?.newKeyId;
        }

        #endregion

        #region Guest File Operations

        public string GetFullFilePathOnDatastore(ManagedObjectReference datastoreMor, string path)
        {
            var dsName = m_basicsConnector.GetDynamicProperty<string>(datastoreMor, "name");
            // Builds a vSphere datastore path. Example: datastore "ds1" and path "vm/a.vmdk" give
            // "[ds1] vm/a.vmdk".
            var filePath = "[" + dsName + "] " + path;
            return filePath;
        }

        private void VmPowerOffAction(ManagedObjectReference vmMor)
        {
            // Only a powered-on VM is powered off; any other state is logged and the method
            // returns without error.
            if (IsVmPoweredOn(vmMor))
            {
                try
                {
                    // The tweak is in seconds and is cast to int before multiplying. Example: 60
                    // seconds gives a 60000 ms timeout.
                    var timeoutInMs = (int)m_tweaksRepository.ChangePowerStateInSeconds * 1000;
                    VMPowerOperation(vmMor, VMPowerOps.Off, timeoutInMs);
                }
                catch (VMBasicsInvalidPowerException)
                {
                    // An invalid-power-state error is tolerated only when the VM is already off by
                    // the time of the re-check, as when it stopped between the state check and the
                    // power-off call; otherwise it is rethrown.
                    if (IsVmPoweredOff(vmMor))
                    {
                        s_logger.Info("Got VMBasicsInvalidPowerException, but VM {0} is powered off, continue", vmMor.Value, nameof(VmPowerOffAction));
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            else
            {
                s_logger.Info("VM {0} isn't on, can't turn off", vmMor.Value, nameof(VmPowerOffAction));
            }
        }

        #endregion

        #region OVF Import (Clone from Template)

        public ManagedObjectReference ImportVApp(
            ManagedObjectReference resourcePoolMor, ImportSpec importSpec, ManagedObjectReference folderMor, ManagedObjectReference hostMor)
        {
            // In the vSphere OVF import flow, the import spec produced by CreateImportSpec is
            // passed here, and the returned reference is the HttpNfcLease that the lease methods
            // below act on.
            return m_basicsConnector.ImportVApp(resourcePoolMor, importSpec, folderMor, hostMor);
        }

        public ManagedObjectReference GetMoRefProp(ManagedObjectReference mor, string prop)
        {
            return m_basicsConnector.GetMoRefProp(mor, prop);
        }

        public void HttpNfcLeaseProgress(ManagedObjectReference httpNfcLeaseMor, int percent)
        {
            // Reports upload progress on the lease as a percentage from 0 to 100.
            m_basicsConnector.HttpNfcLeaseProgress(httpNfcLeaseMor, percent);
        }

        public void HttpNfcLeaseAbort(ManagedObjectReference httpNfcLeaseMor, LocalizedMethodFault fault)
        {
            // Aborts the lease with the given fault; Complete and Abort are the two ways a lease
            // ends.
            m_basicsConnector.HttpNfcLeaseAbort(httpNfcLeaseMor, fault);
        }

        public void HttpNfcLeaseComplete(ManagedObjectReference httpNfcLeaseMor)
        {
            m_basicsConnector.HttpNfcLeaseComplete(httpNfcLeaseMor);
        }

        public OvfCreateImportSpecResult CreateImportSpec(ManagedObjectReference ovfManagerMor, string ovfDescriptor,
            ManagedObjectReference resourcePoolMor, ManagedObjectReference datastoreMor, OvfCreateImportSpecParams importSpecParams)
        {
            // Parses the OVF descriptor text against the target pool and datastore; the result can
            // carry errors and warnings as well as the import spec.
            return m_basicsConnector.CreateImportSpec(ovfManagerMor, ovfDescriptor, resourcePoolMor, datastoreMor, importSpecParams);
        }

        #endregion

        #region vMotion

        public VirtualNicManagerNetConfig QueryNetConfig(ManagedObjectReference virtualNicManager, string vmotion)
        {
            // The vmotion argument is the NIC type string passed to the virtual NIC manager;
            // results list the candidate and selected vNICs for that type.
            return m_basicsConnector.QueryNetConfig(virtualNicManager, vmotion);
        }

        public void DeselectVnicForNicType(ManagedObjectReference virtualNicManager, string vmotion, string nicDevice)
        {
            // Deselecting and selecting use the same NIC type and device name, so moving vMotion
            // to another vNIC is one deselect followed by one select.
            m_basicsConnector.DeselectVnicForNicType(virtualNicManager, vmotion, nicDevice);
        }

        public void SelectVnicForNicType(ManagedObjectReference virtualNicManager, string vmotion, string nicDevice)
        {
            m_basicsConnector.SelectVnicForNicType(virtualNicManager, vmotion, nicDevice);
        }

        #endregion vMotion

        #region Performance Statistics

        public PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference moref, int intervalInSeconds)
        {
            // The connector is checked for IVCStatisticsFetcher on every call, and an
            // ApplicationException is thrown when it does not implement that interface.
            var vcSFetcher = m_basicsConnector as IVCStatisticsFetcher;
            if (vcSFetcher == null)
                throw new ApplicationException("IVCStatisticsFetcher error - m_basicsConnector cannot fetch statistics.");

            // intervalInSeconds selects the sampling interval whose available metrics are returned
            // for the entity.
            return vcSFetcher.QueryAvailablePerfMetric(moref, intervalInSeconds);
        }

        public PerfCounterInfo[] QueryPerfCounter(int[] metricIds)
        {
            var vcSFetcher = m_basicsConnector as IVCStatisticsFetcher;
            if (vcSFetcher == null)
                throw new ApplicationException("IVCStatisticsFetcher error - m_basicsConnector cannot fetch statistics.");

            // Maps counter IDs from the available-metric query to their counter descriptions.
            return vcSFetcher.QueryPerfCounter(metricIds);
        }

        public PerfEntityMetricBase[] QueryPerf(List<PerfQuerySpec> querySpecs)
        {
            var vcSFetcher = m_basicsConnector as IVCStatisticsFetcher;
            if (vcSFetcher == null)
                throw new ApplicationException("IVCStatisticsFetcher error - m_basicsConnector cannot fetch statistics.");

            // Sends all query specs in one request and returns the connector's result unchanged.
            return vcSFetcher.QueryPerf(querySpecs);
        }

        public void SetLockdownMode(ManagedObjectReference host, LockdownMode mode)
        {
            try
            {
                // A missing config manager becomes null here, and ?. passes a null host access
                // manager to the connector instead of failing at this line.
                var configManager = GetHostConfigManager(host);
                // The product lockdown mode is converted to the vSphere enum before the call; an
                // unmapped value becomes lockdownDisabled.
                m_basicsConnector.ChangeHostLockdownMode(configManager?.hostAccessManager, ZalrolinLockdownModeToHostLockdownMode(mode));
            }
            catch (Exception ex)
            {
                // This catch block does not rethrow, unlike GetLockdownMode below.
                Error(ex, $"Failed to Set lockdownMode on host:{host.Value}: lockdownMode:{mode}", ex.Message);
            }
        }

        public LockdownMode GetLockdownMode(ManagedObjectReference host)
        {
            try
            {
                var hostConfig = GetHostConfigInfo(host);
                // A null host config gives a null mode, which the mapping turns into Disabled.
                return HostLockdownModeToZalrolinLockdownMode(hostConfig?.lockdownMode);
            }
            catch (Exception ex)
            {
                Error(ex, $"Failed to Get lockdownMode on host:"+host.Value, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Each known vSphere mode maps to the product mode with the same meaning; null and any
        /// other value map to Disabled.
        /// </summary>
        private static LockdownMode HostLockdownModeToZalrolinLockdownMode(HostLockdownMode? mode)
        {
            switch (mode)
            {
                case HostLockdownMode.lockdownDisabled:
                    return LockdownMode.Disabled;
                case HostLockdownMode.lockdownNormal:
                    return LockdownMode.Normal;
                case HostLockdownMode.lockdownStrict:
                    return LockdownMode.Strict;
                default:
                    return LockdownMode.Disabled;
            }
        }

        /// <summary>
        /// Reverse mapping of the method above; values outside the three known modes become
        /// lockdownDisabled.
        /// </summary>
        private static HostLockdownMode ZalrolinLockdownModeToHostLockdownMode(LockdownMode mode)
        {
            switch (mode)
            {
                case LockdownMode.Disabled:
                    return HostLockdownMode.lockdownDisabled;
                case LockdownMode.Normal:
                    return HostLockdownMode.lockdownNormal;
                case LockdownMode.Strict:
                    return HostLockdownMode.lockdownStrict;
                default:
                    return HostLockdownMode.lockdownDisabled;
            }
        }

        public string SearchObjectStorageDatastoreTopLevelFolderObjectIdByName(ManagedObjectReference datastoreMoref, string folderName)
        {
            try
            {
                s_logger.Info($"Searching for object-id folder of folder {folderName}", nameof(SearchObjectStorageDatastoreTopLevelFolderObjectIdByName));

                var datastoreBrowserSearchResults = GetHostDatastoreBrowserSearchResultsOfDatastoreById(datastoreMoref);
                foreach (var searchResult in datastoreBrowserSearchResults)
                {
                    // Matches the name against either the display name or the object-ID path and
                    // returns the path, which is the folder's object ID; a null result entry is
                    // skipped by ?. and the first match wins.
                    var fileInfo = searchResult?.file.FirstOrDefault(info => info.friendlyName == folderName || info.path == folderName);
                    if (fileInfo != null)
                    {
                        s_logger.Info($"found matching object-id folder: name = {fileInfo.friendlyName} path = {fileInfo.path}", nameof(SearchObjectStorageDatastoreTopLevelFolderObjectIdByName));
                        return fileInfo.path;
                    }
                }

                // Null means no top-level entry matched; failures are logged and rethrown.
                return null;
            }
            catch (Exception ex)
            {
                Error(ex, $"Failed to Get objectId for:{datastoreMoref.Value}", ex.Message);
                throw;
            }
        }

        public string SearchObjectStorageDatastoreTopLevelFolderNameByObjectId(ManagedObjectReference datastoreMoref, string folderObjectId, string matchPattern)
        {
            try
            {
                s_logger.Info($"Searching for folder name of object-id folder {folderObjectId}", nameof(SearchObjectStorageDatastoreTopLevelFolderNameByObjectId));

                // Unlike the other two lookups, this one passes matchPattern so the datastore
                // browser narrows the search on the server.
                var datastoreBrowserSearchResults = GetHostDatastoreBrowserSearchResultsOfDatastoreById(datastoreMoref, matchPattern);
                foreach (var searchResult in datastoreBrowserSearchResults)
                {
                    // Inverse of the name-to-ID lookup: matches path or display name and returns
                    // the display name.
                    var fileInfo = searchResult.file.FirstOrDefault(info => info.path == folderObjectId || info.friendlyName == folderObjectId);
                    if (fileInfo != null)
                    {
                        s_logger.Info($"found matching folder name: object id = {fileInfo.path} friendly name = {fileInfo.friendlyName}", nameof(SearchObjectStorageDatastoreTopLevelFolderNameByObjectId));
                        return fileInfo.friendlyName;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Error(ex, $"Failed to Get folder name for: datastore = {datastoreMoref.Value} folder objectId = {folderObjectId}", 
                    ex.Message);
                throw;
            }
        }

        public bool CheckIfObjectIdIsObjectStorageTopLevelFolder(ManagedObjectReference datastoreMoref, string folderObjectId)
        {
            try
            {
                s_logger.Info($"Searching whether object-id folder {folderObjectId} exists as a top level folder", nameof(CheckIfObjectIdIsObjectStorageTopLevelFolder));

                var datastoreBrowserSearchResults = GetHostDatastoreBrowserSearchResultsOfDatastoreById(datastoreMoref);
                foreach (var searchResult in datastoreBrowserSearchResults)
                {
                    // Matches on path only, so a folder whose display name equals folderObjectId
                    // does not count.
                    var fileInfo = searchResult.file.FirstOrDefault(info => info.path == folderObjectId);
                    if (fileInfo != null)
                    {
                        s_logger.Info($"folder found: name = {fileInfo.friendlyName}. path = {fileInfo.path}", nameof(CheckIfObjectIdIsObjectStorageTopLevelFolder));
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                Error(ex, $"Failed to verify whether objectId folder exist for datastore {datastoreMoref.Value}, and folder {folderObjectId}",
                   ex.Message);
                throw;
            }
        }

        private List<HostDatastoreBrowserSearchResults> GetHostDatastoreBrowserSearchResultsOfDatastoreById(ManagedObjectReference datastoreMoref, string matchPattern = null)
        {
            // The datastore's browser object runs the search, and the datastore name from its
            // summary forms the root path searched.
            var hostDatastoreBrowserMoRef = GetDynamicProperty<ManagedObjectReference>(datastoreMoref, "browser");
            var datastoreSummary = GetDynamicProperty<DatastoreSummary>(datastoreMoref, "summary");
            var datastoreName = datastoreSummary.name;

            // Size, owner, type and modification time are requested for each entry; the lookups
            // above only read friendlyName and path.
            var hostDatastoreBrowserSearchSpec = new HostDatastoreBrowserSearchSpec
            {
                details = new FileQueryFlags
                {
                    fileSize = true,
                    fileOwner = true,
                    fileType = true,
                    modification = true
                }
            };

            // A null or empty pattern leaves matchPattern unset, so the whole root is searched.
            if (!string.IsNullOrEmpty(matchPattern))
            {
                hostDatastoreBrowserSearchSpec.matchPattern = new[] { matchPattern };
            }

            // The search starts at "[name]", the datastore root, so results hold top-level
            // entries. Example: datastore "ds1" is searched from "[ds1]".
            var searchDatastoreSubfolder_TaskMoRef = m_basicsConnector.SearchDatastoreSubFoldersTask(
                hostDatastoreBrowserSearchSpec, hostDatastoreBrowserMoRef, "[" + datastoreName + "]");

            // The task result can only be read after the task has finished, so the wait comes
            // first.
            WaitForTask(searchDatastoreSubfolder_TaskMoRef);
            
            var taskInfo = GetTaskInfo(searchDatastoreSubfolder_TaskMoRef);

            // Anything other than a results array, including a null result, becomes an empty list,
            // so callers' loops then find nothing.
            var datastoreBrowserSearchResults = taskInfo.result as HostDatastoreBrowserSearchResults[];
            return datastoreBrowserSearchResults?.ToList() ?? new List<HostDatastoreBrowserSearchResults>();
        }
        #endregion

        #region StorageDrs Configuration

        public StorageDrsVmConfigInfo GetStorageDrsVmConfig(ManagedObjectReference vmMor, ManagedObjectReference dsMor)
        {
            // Both references are required, because the datastore leads to its cluster and the VM
            // reference selects the entry.
            if (vmMor == null || dsMor == null)
            {
                throw new ArgumentNullException($"Argument can not be null. vm:{vmMor?.Value}, datastore:{dsMor?.Value}");
            }

            // The datastore's storage pod (datastore cluster) holds the Storage DRS configuration;
            // a datastore outside a cluster throws.
            var dsClusteMor = GetDatastoreStoragePod(dsMor);

            if (dsClusteMor == null)
            {
                throw new Exception($"Trying to GetStorageDrsVmConfig for datastore which is not in a cluster. vm:{vmMor.Value}, datastore:{dsMor.Value}");
            }

            var storageDrsConfigInfo = GetClusterPodStorageDrsEntry(dsClusteMor)?.storageDrsConfig;
            // VM entries are compared by MoRef value, not by object identity; null is returned
            // when the cluster has no setting for this VM.
            var drsVmConfig = storageDrsConfigInfo?.vmConfig?.FirstOrDefault(c => c.vm?.Value == vmMor.Value);

            return drsVmConfig;
        }

        private PodStorageDrsEntry GetClusterPodStorageDrsEntry(ManagedObjectReference datastoreClusterMor)
        {
            // A cast failure while reading the property turns into null, so GetStorageDrsVmConfig
            // then returns null instead of throwing.
            return GetDynamicPropertyWithInvalidCastExceptionHandling<PodStorageDrsEntry>(
                () => m_basicsConnector.GetDynamicProperty<PodStorageDrsEntry>(datastoreClusterMor, "podStorageDrsEntry")
            );
        }

        private T GetDynamicPropertyWithInvalidCastExceptionHandling<T>(
            Func<object> getProperty
        ) where T : class 
        {
            try
            {
                // A value of another type becomes null through the as cast, and an
                // InvalidCastException from the getter is logged and also gives null; other
                // exceptions propagate.
                return getProperty() as T;
            }
            catch (InvalidCastException ex)
            {
                s_logger.Error(ex.Message);
                return null;
            }
        }

        public void SetStorageDrsVmConfigForDatastore(StorageDrsConfigSpec spec, ManagedObjectReference datastoreMor)
        {
            // Without a parent storage pod the call is logged and skipped, and no exception
            // reaches the caller.
            var storagePod = GetDatastoreStoragePod(datastoreMor);
            if (storagePod == null)
            {
                s_logger.Info(NonFormattableString.Create($"{nameof(storagePod)} is null. Make sure that it's parent is StoragePod."), nameof(SetStorageDrsVmConfigForDatastore));
                return;
            }
            // The spec is applied to the whole pod that the datastore belongs to, not to the
            // datastore alone.
            m_basicsConnector.ConfigureStorageDrsForPod_Task(storagePod, spec);
        }
        #endregion

        public string ConvertNamespacePathToUuidPath(ManagedObjectReference sourceDatacenter, string namespacePath)
        {
            try
            {
                // The number of attempts and the delay between them come from tweaks and are cast
                // to int.
                var maxTry = (int)Tweaks.Get<VCenterConnectionTweakRepository>().ConvertNamespacePathToUuidPathMaxTry;
                var retryFrequencyMs = (int)Tweaks.Get<VCenterConnectionTweakRepository>().ConvertNamespacePathToUuidPathRetryFrequencyMs;

                s_logger.Info($"Converting nameaspace: {namespacePath} to Uuid path. maxRetries={maxTry}. retryFrequencyMs{retryFrequencyMs}",
                    nameof(ConvertNamespacePathToUuidPath));

                string uuidPath = null;

                // The lambda writes the captured uuidPath, so after RetryAction returns it holds
                // the value from the last call that completed.
                RetryUtils.RetryAction(()=>
                {
                    uuidPath = m_basicsConnector.ConvertNamespacePathToUuidPath(sourceDatacenter, namespacePath);
                }, null, maxTry: maxTry, retryFrequencyMs: retryFrequencyMs);
                // An empty or missing result after the retries is treated as failure and reaches
                // the catch below, which logs it and rethrows.
                if (string.IsNullOrEmpty(uuidPath))
                {
                    throw new VMBasicsException("uuidPath cannot be null or empty");
                }

                s_logger.Info($"Converted Uuid path: {uuidPath}", nameof(ConvertNamespacePathToUuidPath));

                return uuidPath;
            }
            catch (Exception ex)
            {
                Error(ex, "Failed to convert namespace path to uuid path.", ex.Message);
                throw;
            }
        }
    }
}

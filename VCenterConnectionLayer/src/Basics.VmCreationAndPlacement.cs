/*
 * Creates and places vCenter virtual machines, and walks the inventory tree around them. VM
 * creation copies an existing VirtualMachineConfigInfo into a new config spec, with every device
 * marked as an add. The spec may get the plugin's ManagedBy tag and an encryption storage profile.
 * It is then submitted either into a folder with a resource pool or into a vApp, and the VM
 * reference comes from the task result. Parent lookups climb the 'parent', 'parentFolder' and
 * resource-pool links to reach datacenters, folders, resource pools and vApps. The storage DRS
 * helpers read a storage pod's per-VM entries and send an add or edit only when the entry differs
 * from the request.
 */
using Vim25Api;
using System.Linq;
using Ixdavan.Infra;
using Ixdavan.Infra.Concurrency;
using Ixdavan.Infra.Log;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace VCenterConnectionLayer
{
	public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
	{
		/// <summary>
		/// Starts a hardware upgrade task through the connector and discards the returned task
		/// reference. Only VMwareFaultException is caught and handed to HandleVMwareFault; any
		/// other exception propagates to the caller.
		/// </summary>
		public void UpgradeVmHw(ManagedObjectReference vmMor)
		{
			try
			{
				m_basicsConnector.UpgradeVM_Task(vmMor);
            }
			catch (VMwareFaultException e)
			{
				HandleVMwareFault("Error while upgrading task", e);
			}
		}

		/// <summary>
		/// Extracts the hardware version number from the VM's config version string, using the
		/// configurable pattern from m_tweaksRepository. The number must be in capture group 1. For
		/// example, a pattern that captures the digits of 'vmx-13' yields 13.
		/// </summary>
		public int GetHwVersion(ManagedObjectReference vmMor)
		{
			VirtualMachineConfigInfo config = GetVmConfigInfo(vmMor);
			var hardwareVersion = config.version;

			string pattern = m_tweaksRepository.VmHwVersionPattern;
			var match = Regex.Match(hardwareVersion, pattern);
			// Groups[1] is still returned when the match fails or the pattern has no first group;
			// its Success is then false, so the one check below covers both cases.
			var groupOne = match.Groups[1];
			if (!groupOne.Success)
			{
				throw new IxdavanException($"Unexpected format of hw version '{hardwareVersion}'");
			}

			// A captured group that is not a valid int, such as one that overflows int, throws
			// here instead of returning a partial value.
			if (!int.TryParse(groupOne.Value, out int hardwareVersionInt))
			{
				throw new IxdavanException($"Couldn't parse number from '{groupOne.Value}'");
			}

			return hardwareVersionInt;
		}

		/// <summary>
		/// Builds a new-VM spec through the connector and then overrides its name, memory and CPU
		/// count, plus a fixed guest id and annotation. The volume size passed on is never below
		/// c_vmCreateMinimalVolumeSizeMB; a smaller request is raised to exactly that value and
		/// logged.
		/// </summary>
		private VirtualMachineConfigSpec CreateVMConfig(string vmName, string datastoreName, int volSizeMb,
			ManagedObjectReference computeResourceMor, ManagedObjectReference hostMor, long memoryMb, int numCpus,
			VirtualSCSISharing scsiShareBusMode)
		{
			// set default volume size if too small
			if (volSizeMb < c_vmCreateMinimalVolumeSizeMB)
			{
				s_logger.Info("CreateVM: volume size too small. Adjusting to "+c_vmCreateMinimalVolumeSizeMB+" MB");
				volSizeMb = c_vmCreateMinimalVolumeSizeMB;
			}
			VirtualMachineConfigSpec vmConfigSpec = m_basicsConnector.CreateVmConfigSpec(vmName, datastoreName, volSizeMb, computeResourceMor, hostMor, scsiShareBusMode);
			// The name is written again after the connector call, so the returned spec carries
			// vmName whatever the connector put there.
			vmConfigSpec.name = vmName;
			vmConfigSpec.annotation = "VirtualMachine Annotation";
			vmConfigSpec.memoryMB = memoryMb;
			vmConfigSpec.numCPUs = numCpus;
			vmConfigSpec.guestId = "winLonghornGuest";

			return vmConfigSpec;
		}

		/// <summary>
		/// Tags the spec with the plugin's extension key and the VM entity type, so vCenter lists
		/// the VM as managed by that extension. The tag is added only when the API version check
		/// passes and the plugin is installed. Otherwise the method logs and leaves the spec
		/// unchanged.
		/// </summary>
		private void AddManagedByToConfigSpec(VirtualMachineConfigSpec spec)
		{
			var vmName = spec?.name ?? "unknown";
			// The version check runs first, so IsPluginInstalled is never called on servers that
			// fail it.
			if (!IsApiVersionGreaterThan5X())
			{
				s_logger.Info("Skipped adding ManagedBy extension to vm={0} since VC version is lower than 5.", vmName);
				return;
			}

			if (!IsPluginInstalled())
			{
				s_logger.Warn(
					"Can't add ManagedBy extension to vm={0} since Ixdavan's plugin is missing in VC, skipped. Maybe run Reconfigure from Diagnostic tool.",
					vmName);
				return;
			}

			ManagedByInfo managedByInfo = new ManagedByInfo();
			managedByInfo.extensionKey = c_pluginKey;
			managedByInfo.type = c_entityVirtualMachineType;

			spec.managedBy = managedByInfo;
		}

		/// <summary>
		/// Sends a reconfigure whose only set field is managedBy, with an empty extension key and
		/// type, so no other VM setting is included. On servers that fail the version check,
		/// nothing is sent.
		/// </summary>
		public void RemoveManagedByFromVMSpec(ManagedObjectReference vmMor)
		{
			if (IsApiVersionGreaterThan5X())
			{
				var managedByInfo = new ManagedByInfo
				{
					extensionKey = "",
					type = "",
				};

				var configSpec = new VirtualMachineConfigSpec
				{
					managedBy = managedByInfo,
				};

				ApplyConfigSpec(vmMor, configSpec);
			}
		}

		public static string GetIxdavanPluginKey()
		{
			return c_pluginKey;
		}

		/// <summary>
		/// Steps run in this order: spec copied from config, ManagedBy tag added, optional
		/// encryption profile added, destination folder checked, resource pool chosen, creation
		/// task submitted. The null-folder ArgumentException is raised inside the try, so the
		/// general catch passes it to Error. The final null is reached only when a catch handler
		/// returns instead of throwing.
		/// </summary>
		public ManagedObjectReference CreateVMFromConfigInFolder(VirtualMachineConfigInfo config, ManagedObjectReference host, ManagedObjectReference vmDestinationFolder, ManagedObjectReference rpMor, PbmApi.PbmProfile encryptionStoragePolicy)
		{
			try
			{
				var specConfig = CreateVMConfigSpecFromVMConfigInfo(config);
				AddManagedByToConfigSpec(specConfig);

				if (encryptionStoragePolicy != null)
				{
					AddEncryptionDataToVmSpec(specConfig, encryptionStoragePolicy);
				}

				if (vmDestinationFolder == null)
				{
					var error = "Null Destination folder for vm " + config.name;
					s_logger.Info(error);
					throw new ArgumentException(error);
				}

				// An explicit resource pool takes precedence. Without one, the resourcePool of the
				// host's parent is used, through GetHostResourcePool.
				ManagedObjectReference resourcePoolMor = rpMor ?? GetHostResourcePool(host);

				ManagedObjectReference createVmTask = m_basicsConnector.CreateVM_Task(vmDestinationFolder, specConfig, resourcePoolMor, host);
				// The task result is cast to the new VM's reference. The log call on the next line
				// reads vmMor.Value, so it needs a non-null result.
				ManagedObjectReference vmMor = (ManagedObjectReference)GetTaskInfo(createVmTask).result;
				s_logger.Info("VM was created successfully, name={0}, id={1}", config.name, vmMor.Value);

				return vmMor;
			}
			catch (VMwareFaultException e)
			{
				HandleVMwareFault("VM '" + config.name + "' could not be created", e);
			}
			catch (Exception e)
			{
				Error(e, "VM '{0}' could not be created", config.name);
			}

			return null;
		}

		/// <summary>
		/// Prepares the spec the same way as the folder variant, but submits through
		/// CreateChildVM_Task on the vApp. No folder or resource pool is chosen here, and host is
		/// passed through as given.
		/// </summary>
		public ManagedObjectReference CreateVMFromConfigInVApp(VirtualMachineConfigInfo config, ManagedObjectReference host, ManagedObjectReference vAppMor, PbmApi.PbmProfile encryptionStoragePolicy)
		{
			try
			{
				var specConfig = CreateVMConfigSpecFromVMConfigInfo(config);
				AddManagedByToConfigSpec(specConfig);

				if (encryptionStoragePolicy != null)
				{
					AddEncryptionDataToVmSpec(specConfig, encryptionStoragePolicy);
				}

				ManagedObjectReference task = m_basicsConnector.CreateChildVM_Task(host, vAppMor, specConfig);

				ManagedObjectReference vmMor = (ManagedObjectReference)GetTaskInfo(task).result;
				s_logger.Info("VM was created successfully, name={0}, id={1}, vApp={2}", config.name, vmMor.Value,
					vAppMor.Value);

				return vmMor;
			}
			catch (VMwareFaultException e)
			{
				HandleVMwareFault("VM '" + config.name + "' could not be created", e);
			}
			catch (Exception e)
			{
				Error(e, "VM '{0}' could not be created", config.name);
			}

			return null;
		}

		/// <summary>
		/// Attaches the storage policy by its uniqueId as the spec's only VM profile. This replaces
		/// any vmProfile array already on the spec.
		/// </summary>
		private static void AddEncryptionDataToVmSpec(VirtualMachineConfigSpec virtualMachineConfigSpec,
			PbmApi.PbmProfile encryptionStoragePolicy)
		{
			VirtualMachineDefinedProfileSpec virtualMachineDefinedProfileSpec = new VirtualMachineDefinedProfileSpec();

			virtualMachineDefinedProfileSpec.profileId = encryptionStoragePolicy.profileId.uniqueId;

			virtualMachineConfigSpec.vmProfile = new VirtualMachineProfileSpec[]
			{
				virtualMachineDefinedProfileSpec
			};
		}

		/// <summary>
		/// Copies an existing VM's config into a creation spec, field by field. Memory and CPU
		/// count come from hardware, and power settings come from defaultPowerOps. Every npiv field
		/// and both vApp fields are set to null instead of copied.
		/// </summary>
		private static VirtualMachineConfigSpec CreateVMConfigSpecFromVMConfigInfo(VirtualMachineConfigInfo vmConfigInfo)
		{
			var configSpec = new VirtualMachineConfigSpec();
			configSpec.alternateGuestName = vmConfigInfo.alternateGuestName;
			configSpec.annotation = vmConfigInfo.annotation;
			configSpec.bootOptions = vmConfigInfo.bootOptions;
			configSpec.changeTrackingEnabled = vmConfigInfo.changeTrackingEnabled;
			configSpec.changeVersion = vmConfigInfo.changeVersion;
			configSpec.consolePreferences = vmConfigInfo.consolePreferences;
			configSpec.cpuAffinity = vmConfigInfo.cpuAffinity;
			configSpec.cpuAllocation = vmConfigInfo.cpuAllocation;
			if (vmConfigInfo.cpuFeatureMask != null)
			{
				// Each cpuid mask entry is wrapped in its own spec object. When the mask is null,
				// the spec field is left unset.
				configSpec.cpuFeatureMask = vmConfigInfo.cpuFeatureMask.Select(cpuFeature => new VirtualMachineCpuIdInfoSpec { info = cpuFeature }).ToArray();
			}
			configSpec.cpuHotAddEnabled = vmConfigInfo.cpuHotAddEnabled;
			configSpec.cpuHotRemoveEnabled = vmConfigInfo.cpuHotRemoveEnabled;
			// Every existing device becomes an add operation, so the new VM is created with the
			// same devices; hardware.device must be non-null. Example: an info with 3 devices
			// gives a 3-entry deviceChange, each holding the same device object with operation
			// add.
			configSpec.deviceChange = new VirtualDeviceConfigSpec[vmConfigInfo.hardware.device.Length];
			for (int i = 0; i < vmConfigInfo.hardware.device.Length; i++)
			{
				configSpec.deviceChange[i] = new VirtualDeviceConfigSpec();
				configSpec.deviceChange[i].operation = VirtualDeviceConfigSpecOperation.add;
				configSpec.deviceChange[i].device = vmConfigInfo.hardware.device[i];
			}
			configSpec.extraConfig = vmConfigInfo.extraConfig;
			configSpec.files = vmConfigInfo.files;
			configSpec.flags = vmConfigInfo.flags;
			configSpec.ftInfo = vmConfigInfo.ftInfo;
			configSpec.guestId = vmConfigInfo.guestId;
			configSpec.instanceUuid = vmConfigInfo.instanceUuid;
			configSpec.locationId = vmConfigInfo.locationId;
			configSpec.memoryAffinity = vmConfigInfo.memoryAffinity;
			configSpec.memoryAllocation = vmConfigInfo.memoryAllocation;
			configSpec.memoryHotAddEnabled = vmConfigInfo.memoryHotAddEnabled;
			configSpec.memoryMB = vmConfigInfo.hardware.memoryMB;
			configSpec.name = vmConfigInfo.name;
			configSpec.networkShaper = vmConfigInfo.networkShaper;
			configSpec.firmware = vmConfigInfo.firmware;
			configSpec.npivDesiredNodeWwns = null;
			configSpec.npivDesiredPortWwns = null;
			configSpec.npivNodeWorldWideName = null;
			configSpec.npivOnNonRdmDisks = null;
			configSpec.npivPortWorldWideName = null;
			configSpec.npivTemporaryDisabled = null;
			configSpec.npivWorldWideNameOp = null;
			configSpec.npivWorldWideNameType = null;
			configSpec.numCPUs = vmConfigInfo.hardware.numCPU;
			configSpec.powerOpInfo = vmConfigInfo.defaultPowerOps;
			configSpec.swapPlacement = vmConfigInfo.swapPlacement;
			configSpec.tools = vmConfigInfo.tools;
			configSpec.uuid = vmConfigInfo.uuid;
			configSpec.vAppConfig = null;
			configSpec.vAppConfigRemoved = null;
			configSpec.vAssertsEnabled = vmConfigInfo.vAssertsEnabled;
			configSpec.version = vmConfigInfo.version;

			return configSpec;
		}

		/// <summary>
		/// Climbs parent links until it reaches an object whose type is Datacenter; a datacenter
		/// passed in is returned at once. A VM with no parent is treated as a vApp member, and the
		/// climb continues from its vApp. Example: VM (no parent), then its vApp, then the parent
		/// chain through folders, then Datacenter. Any other parent-less object is reported through
		/// Error.
		/// </summary>
		public ManagedObjectReference GetOwningDatacenterForObject(ManagedObjectReference obj)
		{
			ManagedObjectReference currentObj = obj;
			s_logger.Info("Getting owning datacenter for {0} ({1})", currentObj.Value, currentObj.type);
			const string datacenterType = nameof(ManagedEntityType.Datacenter);
			// The comparison is exact string equality against the enum member's name.
			while (!currentObj.type.Equals(datacenterType))
			{
				s_logger.Info("Iterator is now {0} ({1})", currentObj.Value, currentObj.type);
				ManagedObjectReference parentMor = GetParentMor(currentObj);
				if (parentMor != null)
				{
					currentObj = parentMor;
				}
				else
				{
					if (currentObj.type == c_entityVirtualMachineType)
					{
						ManagedObjectReference parentVAppMor = GetVMParentVApp(currentObj);
						if (parentVAppMor == null)
						{
							Error("Can't get parent vApp of " + currentObj.Value);
						}
						currentObj = parentVAppMor;
						continue;
					}
					Error("Could not find owning datacenter for {0} ({1})", obj.Value, obj.type);
				}
			}
			s_logger.Info("Owning datacenter for {0} ({1}) is {2}", obj.Value, obj.type, currentObj.Value);

			return currentObj;
		}

		public bool DoesClashingNameExistInFolder(ManagedObjectReference folderMor, string name)
		{
			return DoesClashingNameExistInFolder(folderMor, name, false);
		}

		private bool DoesClashingNameExistInFolder(ManagedObjectReference folderMor, string name, bool onlyVms)
		{
			var objectInFolder = GetObjectInFolder(folderMor, name, onlyVms);
			var exist = objectInFolder != null;
			return exist;
		}

		internal ManagedObjectReference GetObjectInFolder(ManagedObjectReference folderMor, string name, bool onlyVms)
		{
			// VMs are always searched, and folders and vApps are added unless onlyVms is set. Each
			// type fetches only the name property, which GetObjectInFolderByTypes reads as the
			// second element of each result row.
			Dictionary<string, string[]> typesAndFields = new Dictionary<string, string[]>
			{
				{ c_entityVirtualMachineType, new[] { Names.name } }
			};
			if (!onlyVms)
			{
				typesAndFields[nameof(ManagedEntityType.Folder)] = new[] { Names.name };
				typesAndFields[nameof(ManagedEntityType.VirtualApp)] = new[] { Names.name };
			}
			return GetObjectInFolderByTypes(folderMor, name, typesAndFields);
		}

		private ManagedObjectReference GetObjectInFolderByTypes(ManagedObjectReference folderMor, string name, Dictionary<string, string[]> typesAndFields)
		{
			// Each row is a (reference, name) pair. The folder itself is skipped by comparing
			// Value alone, and the first row whose name equals the requested name (case-sensitive)
			// is returned. The method returns null when no row matches.
			var results = m_basicsConnector
				.GetDecendentMoRefsForMultipleTypes(folderMor, typesAndFields, TraversalFlags.FullTraversalWithoutFolders)
				.ToArray();
			foreach (object[] result in results)
			{
				ManagedObjectReference mor = (ManagedObjectReference)result[0];
				string objName = (string)result[1];
				if (mor.Value.Equals(folderMor.Value))
				{
					continue;
				}
				if (objName != null && objName.Equals(name))
				{
					return mor;
				}
			}
			return null;
		}
		/// <summary>
		/// Callers treat a null result as "no parent"; for a VM this leads to the vApp fallback.
		/// </summary>
		private ManagedObjectReference GetParentMor(ManagedObjectReference obj)
		{
			return this.GetDynamicPropertyOrNull<ManagedObjectReference>(obj, "parent");
		}

		/// <summary>
		/// GetVAppParentFolder treats a null result as "no parentFolder" and climbs further.
		/// </summary>
		private ManagedObjectReference GetParentFolderMor(ManagedObjectReference obj)
		{
			return this.m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(obj, "parentFolder");
		}

		/// <summary>
		/// Reads the resourcePool property of the host's parent, which is its compute resource.
		/// Error is reported when the returned reference is not of type ResourcePool.
		/// </summary>
		public ManagedObjectReference GetHostResourcePool(ManagedObjectReference hostMor)
		{
			s_logger.Info("GetHostResourcePool called, hostMor = {0}", hostMor.Value);

			var hostParent = GetParentMor(hostMor);
			var resourcePool = this.m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(hostParent, Names.resourcePool);

			s_logger.Info("GetHostResourcePool done, resourcePoolMor = {0}", resourcePool.Value);

			var expectedResourcePoolType = nameof(ManagedEntityType.ResourcePool);
			if (!resourcePool.type.Equals(expectedResourcePoolType))
			{
				Error("GetHostResourcePool expected type to be " + expectedResourcePoolType + " but it is {0}", resourcePool.type);
			}

			return resourcePool;
		}

		public HostRuntimeInfo GetHostRuntimeInfo(ManagedObjectReference hostMor)
		{
			s_logger.Info("GetHostRuntimeInfo called, hostMor={0}", hostMor.Value);

			HostRuntimeInfo hostRuntimeInfo = this.m_basicsConnector.GetDynamicProperty<HostRuntimeInfo>(hostMor, Names.runtime);
			if (hostRuntimeInfo == null)
			{
				Error("Failed get hostRuntimeInfo");
			}

			return hostRuntimeInfo;
		}

		public ManagedObjectReference GetVMResourcePool(ManagedObjectReference vmMor)
		{
			return this.m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(vmMor, Names.resourcePool);
		}

		public ManagedObjectReference GetVmHost(ManagedObjectReference vmMor)
		{
			s_logger.Info("GetVMHost called, vmMor = {0}", vmMor.Value);
			// The host comes from the VM's runtime info. A missing runtime or host is reported
			// through Error before Value is read for logging.
			VirtualMachineRuntimeInfo runtimeInfo = this.m_basicsConnector.GetDynamicProperty<VirtualMachineRuntimeInfo>(vmMor, Names.runtime);
			if (runtimeInfo?.host == null)
			{
				Error("Can't get runtimeInfo");
			}

			s_logger.Info("GetVMHost , runtimeInfo = {0}, host = {1}", runtimeInfo, runtimeInfo.host.Value);
			return runtimeInfo.host;
		}

		/// <summary>
		/// Returns the datastore's parent only when it is a StoragePod. Any other parent, or no
		/// parent, gives null.
		/// </summary>
		public ManagedObjectReference GetDatastoreStoragePod(ManagedObjectReference datastore)
		{
			s_logger.Info("called. datastoreMor={0}", datastore.Value);
			ManagedObjectReference parent = this.m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(datastore, Names.parent);

			s_logger.Info("datastore parent={0}", parent != null ? parent.type + ":" + parent.Value : "no_parent");
			if (parent != null && parent.type.Equals(nameof(ManagedEntityType.StoragePod)))
				return parent;
			return null;
		}

		/// <summary>
		/// Batch form of GetDatastoreStoragePod that reads all parents in one connector call.
		/// Result index i holds the pod for parents[i], or null, so positions stay aligned with the
		/// input. Example: [ds1 in pod P, ds2 in a folder] gives [P, null]. An empty input returns
		/// an empty list without calling the connector.
		/// </summary>
		public List<ManagedObjectReference> GetDatastoreStoragePodMultipleDatastores(List<ManagedObjectReference> datastores)
		{
			s_logger.Info("called. datastores count={0}", datastores.Count);
			var result = new List<ManagedObjectReference>(datastores.Count);
			if (datastores.Count > 0)
			{
				var parents = this.m_basicsConnector.GetDynamicPropertyForMultipleObjectsAsList<ManagedObjectReference>(datastores, Names.parent, false);
				for (int i = 0; i < parents.Count; i++)
				{
					var parent = parents[i];
					s_logger.Info("datastore={0} parent={1}", datastores[i].Value, parent != null ? parent.type + ":" + parent.Value : "no_parent");
					if (parent != null && parent.type.Equals(nameof(ManagedEntityType.StoragePod)))
					{
						result.Add(parent);
					}
					else
					{
						result.Add(null);
					}
				}
			}
			return result;
		}

		private void SetSdrsToDisabled(ManagedObjectReference vm, ManagedObjectReference storagePod)
		{
			s_logger.Info("called. vmMor={0} storagePodMor={1}", vm.Value, storagePod.Value);

			var podStorageDrsEntry = m_basicsConnector.GetDynamicProperty<PodStorageDrsEntry>(storagePod, Names.podStorageDrsEntry);

			var vmDrsConfig = GetVmDrsConfig(vm, podStorageDrsEntry);

			// Nothing is done when an entry already exists with enabled set to false and no
			// behavior override. Any other existing entry is sent as an "edit" operation.
			if (vmDrsConfig != null && vmDrsConfig.enabled.HasValue && !vmDrsConfig.enabled.Value && vmDrsConfig.behavior == null)
			{
				s_logger.Info("storagePod vm settings exist and already match request. doing nothing");
				return;
			}
			var storageDrsConfigSpec = new StorageDrsConfigSpec();

			// Unlike the enabling path, which edits the existing entry object, this sends a new
			// info holding only vm and enabled=false.
			var vmConfigInfo = new StorageDrsVmConfigInfo();
			vmConfigInfo.enabled = false;
			vmConfigInfo.vm = vm;

			var vmConfigSpec = new StorageDrsVmConfigSpec();
            vmConfigSpec.info = vmConfigInfo;
			// Uses edit when the pod already has an entry for this VM, and add when GetVmDrsConfig
			// found none.
			vmConfigSpec.operation = vmDrsConfig != null ? ArrayUpdateOperation.edit : ArrayUpdateOperation.add;

			storageDrsConfigSpec.vmConfigSpec = new StorageDrsVmConfigSpec[] { vmConfigSpec };
			m_basicsConnector.ConfigureStorageDrsForPod_Task(storagePod, storageDrsConfigSpec);

			s_logger.Info("storagePod vm enable set to {0}", vmConfigInfo.enabled);
        }

		/// <summary>
		/// Does nothing when the VM's entry is already enabled with behavior "automated". Otherwise
		/// it takes the existing entry object, or a new one, and sets enabled and "automated" on
		/// it; an existing entry is changed in place. It then sends edit for an existing entry or
		/// add for a new one. Example: an entry enabled=false becomes enabled=true with behavior
		/// "automated", sent as edit.
		/// </summary>
		private void SetSdrsToFullyAutomated(ManagedObjectReference vm, ManagedObjectReference storagePod)
		{
			s_logger.Info("called. vmMor={0} storagePodMor={1}", vm.Value, storagePod.Value);

			var podStorageDrsEntry = m_basicsConnector.GetDynamicProperty<PodStorageDrsEntry>(storagePod, Names.podStorageDrsEntry);

			var vmDrsConfig = GetVmDrsConfig(vm, podStorageDrsEntry);

			if (vmDrsConfig != null && vmDrsConfig.enabled.HasValue && vmDrsConfig.enabled.Value && vmDrsConfig.behavior == "automated")
			{
				s_logger.Info("storagePod vm settings exist and already match request. doing nothing");
				return;
			}
			var storageDrsConfigSpec = new StorageDrsConfigSpec();

			var vmConfigInfo = vmDrsConfig ?? new StorageDrsVmConfigInfo();
			vmConfigInfo.enabled = true;
			vmConfigInfo.behavior = "automated";
			vmConfigInfo.vm = vm;

			var vmConfigSpec = new StorageDrsVmConfigSpec();
			vmConfigSpec.info = vmConfigInfo;
			vmConfigSpec.operation = vmDrsConfig != null ? ArrayUpdateOperation.edit : ArrayUpdateOperation.add;

			storageDrsConfigSpec.vmConfigSpec = new StorageDrsVmConfigSpec[] { vmConfigSpec };

			m_basicsConnector.ConfigureStorageDrsForPod_Task(storagePod, storageDrsConfigSpec);

			s_logger.Info("storagePod vm enable set to {0}", vmConfigInfo.enabled);
		}

		/// <summary>
		/// Dispatches to the enable or disable path. Each path first checks the pod's current entry
		/// for the VM and may send nothing.
		/// </summary>
		public void EnableDisableVmStorageDrs(ManagedObjectReference vm, ManagedObjectReference storagePod, bool enable)
		{
			s_logger.Info("called. vmMor={0} storagePodMor={1} enable={2}", vm.Value, storagePod.Value, enable);

			if (enable)
			{
				SetSdrsToFullyAutomated(vm, storagePod);
			}
			else
			{
				SetSdrsToDisabled(vm, storagePod);
			}
		}

		/// <summary>
		/// Scans the pod's vmConfig list for the entry whose vm matches on type and Value. It
		/// returns null when the pod entry, its config or the list is missing, logging the first
		/// two cases as errors. A null result makes the callers send an add operation.
		/// </summary>
		private static StorageDrsVmConfigInfo GetVmDrsConfig(ManagedObjectReference vm,
			PodStorageDrsEntry podEntry)
		{
			StorageDrsVmConfigInfo result = null;
			if (podEntry == null)
			{
				s_logger.Error("podEntry is null");
			}
			else if (podEntry.storageDrsConfig == null)
			{
				s_logger.Error("podEntry.storageDrsConfig is null");
			}
			else
			{
				StorageDrsVmConfigInfo[] vmConfigs = podEntry.storageDrsConfig.vmConfig;
				if (vmConfigs != null)
				{
					foreach (var vmConfig in vmConfigs)
					{
						if (MorsEqual(vmConfig.vm, vm))
						{
							result = vmConfig;
							break;
						}
					}
				}
				else
				{
					s_logger.Info("podEntry.storageDrsConfig.vmConfig is null");
				}
			}
			return result;
		}

		/// <summary>
		/// Two references are equal when both their type and their Value strings match exactly.
		/// </summary>
		private static bool MorsEqual(ManagedObjectReference mor1, ManagedObjectReference mor2)
		{
			var result = mor1.type.Equals(mor2.type) && mor1.Value.Equals(mor2.Value);
			return result;
		}

		/// <summary>
		/// Recurses up the parent links through nested vApps until an ancestor of type ResourcePool
		/// is found. Example: a vApp inside another vApp inside pool R returns R.
		/// </summary>
		public ManagedObjectReference GetVAppParentResourcePool(ManagedObjectReference vAppMor)
		{
			s_logger.Info("GetVAppParentResourcePool called, vAppMor = {0}", vAppMor.Value);
			ManagedObjectReference parent = GetParentMor(vAppMor);
			if (parent.type == nameof(ManagedEntityType.ResourcePool))
			{
				return parent;
			}
			return GetVAppParentResourcePool(parent);
		}

		/// <summary>
		/// Prefers the vApp's parentFolder. When that is null, for example for a nested vApp, it
		/// climbs to the parent and asks again until some ancestor has a parentFolder.
		/// </summary>
		public ManagedObjectReference GetVAppParentFolder(ManagedObjectReference vAppMor)
		{
			s_logger.Info("GetVAppParentFolder called, vAppMor = {0}", vAppMor.Value);
			ManagedObjectReference parentFolder = GetParentFolderMor(vAppMor);
			if (parentFolder == null)
			{
				ManagedObjectReference parent = GetParentMor(vAppMor);
				return GetVAppParentFolder(parent);
			}
			else
			{
				s_logger.Info("GetVAppParentFolder, vApp = {0}, folder = {1}", vAppMor.Value, parentFolder.Value);
				return parentFolder;
			}
		}

		/// <summary>
		/// A VM inside a vApp has the vApp as its resource pool, so the type of that pool decides
		/// the result. Any type other than VirtualApp returns null.
		/// </summary>
		public ManagedObjectReference GetVMParentVApp(ManagedObjectReference vmMor)
		{
			ManagedObjectReference mor = GetResourcePoolMor(vmMor);
			if (mor.type != nameof(ManagedEntityType.VirtualApp))
			{
				s_logger.Info("GetVMParentVApp, VM = {0}, not a Vapp", vmMor.Value);
				return null;
			}
			s_logger.Info("GetVMParentVApp, VM = {0}, VApp = {1}", vmMor.Value, mor.Value);
			return mor;
		}

		/// <summary>
		/// An ordinary VM's parent is its folder. A vApp member has no parent, so by default the
		/// folder comes from the enclosing vApp. With isGoToVappIfNull false, a null parent is
		/// returned as is.
		/// </summary>
		public ManagedObjectReference GetVmParentFolder(ManagedObjectReference vmMor, bool isGoToVappIfNull = true)
		{
			s_logger.Info("GetVmParentFolder called, vmMor = {0}", vmMor.Value);
			ManagedObjectReference folderOrNull = GetParentMor(vmMor);
			if (folderOrNull == null && isGoToVappIfNull)
			{
				ManagedObjectReference parentVAppMor = GetVMParentVApp(vmMor);
				if (parentVAppMor == null)
				{
					Error("Can't get parent vApp of " + vmMor.Value);
				}
				return GetVAppParentFolder(parentVAppMor);
			}
			s_logger.Info("GetVmParentFolder, folder = {0}", folderOrNull?.Value);
			return folderOrNull;
		}

		/// <summary>
		/// Returns the folder's direct parent without checking its type.
		/// </summary>
		public ManagedObjectReference GetFolderParent(ManagedObjectReference folderMor)
		{
			ManagedObjectReference parent = GetParentMor(folderMor);
			s_logger.Info("GetFolderParent, folder={0}, parent={1}", folderMor.Value, parent.Value);

			return parent;
		}
	}
}

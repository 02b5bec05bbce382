/*
 * Carries out vCenter operations on virtual machines, their disks and related hosts, datastores
 * and folders through the shared m_basicsConnector. Every disk operation follows one pattern: read
 * the VM's current config info, build a list of device change specs with the BasicsDisksHelpers
 * methods (which may also add controller specs), then send the whole list in a single
 * reconfiguration through ApplyConfigSpec. ApplyConfigSpec retries the reconfiguration with counts
 * read from the tweaks repository. It also turns VMware faults and other exceptions into the
 * class's error handling. Deletion, renaming, snapshot removal and disk promotion first confirm
 * the VM exists before calling the matching connector task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vim25Api;
using Ixdavan.Infra;
using Ixdavan.Infra.Concurrency.Utils;
using Ixdavan.Infra.Diagnostics.Monitoring;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;

using VirtualMachineConfigInfo = Vim25Api.VirtualMachineConfigInfo;
using VirtualMachineConfigSpec = Vim25Api.VirtualMachineConfigSpec;
using VirtualMachineRuntimeInfo = Vim25Api.VirtualMachineRuntimeInfo;
using VirtualSCSIController = Vim25Api.VirtualSCSIController;
using StoragePolicy = PbmApi.PbmProfile;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace VCenterConnectionLayer
{
    public partial class Basics : IBasics,
                                  IStorageBasics,
                                  IFileGuestOsBasics,
                                  IProcessGuestOsBasics,
                                  IVCStatisticsFetcher
    {
        /// <summary>
        /// Gets the host of a vApp by treating the vApp reference as a resource pool and resolving
        /// its owning compute resource.
        /// </summary>
        public ManagedObjectReference GetVAppHost(ManagedObjectReference vAppMor)
        {
            s_logger.Info("GetVApp called, vAppMor = {0}", vAppMor.Value);
            return GetResourcePoolHost(vAppMor);
        }

        /// <summary>
        /// Goes from the pool's "owner" property to a compute resource, then to that resource's
        /// "host" array, and returns the first entry. For a cluster with several hosts, only
        /// hosts[0] is returned. A null or empty host array raises VMBasicsHostNotFoundException.
        /// </summary>
        private ManagedObjectReference GetResourcePoolHost(ManagedObjectReference resourcePoolMor)
        {
            var computeResourceMor = m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(resourcePoolMor, "owner");
            s_logger.Info("computeResourceMor = {0}", computeResourceMor?.Value);

            var hosts = m_basicsConnector.GetDynamicProperty<ManagedObjectReference[]>(computeResourceMor, "host");
            if (hosts == null || hosts.Length == 0)
            {
                s_logger.Error("No hosts found in ComputeResource");
                throw new VMBasicsHostNotFoundException("No hosts found in ComputeResource");
            }

            return hosts[0];
        }

        /// <summary>
        /// Deletes in two stages. First it cancels the running tasks of a powered-on VM, then it
        /// powers the VM off if needed and destroys it. Any exception from the first stage is only
        /// logged, so a failed cancel does not stop the deletion attempt.
        /// </summary>
        public void DeleteVmUnconditioanlly(ManagedObjectReference vmMor, string vmName)
        {
            try
            {
                if (!IsVmPoweredOff(vmMor))
                {
                    CancelAllVmRunningTasks(vmMor);
                }
            }
            catch
            {
                s_logger.Info("Error while canceling VM {0} running tasks", vmName);
            }

            try
            {
                // The power state is read again here because it may have changed since the first
                // check, or the first check may have thrown.
                if (!IsVmPoweredOff(vmMor))
                {
                    VMPowerOff(vmMor);
                }

                // Destroy_Task is reached only after the VM is confirmed off or has just been
                // powered off.
                m_basicsConnector.Destroy_Task(vmMor);
            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(String.Format("Error while deleting VM {0}", vmName), ex);
            }
            catch (Exception ex)
            {
                Error(ex, "Error while deleting VM {0}", vmName);
            }

            s_logger.Info("VM {0} deleted successfully", vmName);
        }

        /// <summary>
        /// Cancels each running task of the VM that reports itself cancelable. Tasks with no
        /// TaskInfo, or marked not cancelable, are skipped without any attempt.
        /// </summary>
        private void CancelAllVmRunningTasks(ManagedObjectReference vmMor)
        {
            IEnumerable<ManagedObjectReference> vmRunningTasks = GetAllVmRunningTasks(vmMor);
            foreach (ManagedObjectReference vmTask in vmRunningTasks)
            {
                TaskInfo taskInfo = GetTaskInfo(vmTask);
                if (taskInfo == null || !taskInfo.cancelable)
                {
                    continue;
                }
                
                int delay = 2000;
                // Each cancel is retried on any exception, using the attempt count from
                // CancelVmTaskAttempts and a 2000 ms delay. The empty second delegate means
                // nothing extra runs between attempts.
                RetryUtils.RetryAction<Exception>(
                    () =>
                            {
                                CancelTask(vmTask);
                            },
                    () => {}, (int) m_tweaksRepository.CancelVmTaskAttempts, delay);
            }
        }

        public void DeleteVM(ManagedObjectReference vmMor, bool failIfVMDoesntExist)
        {
            try
            {
                // The parent-folder lookup serves as an existence probe. Any exception from it is
                // taken to mean the VM is gone. A gone VM has no name to read, so the messages
                // below name it by its reference; the name is read once the probe has passed.
                GetVmParentFolder(vmMor, true);
            }
            catch (Exception)
            {
                // The flag decides whether a missing VM is an error (VMBasicsVMNotFoundException)
                // or a silent no-op.
                if (failIfVMDoesntExist)
                {
                    string error = string.Format("Can't find VM {0} to delete", vmMor.Value);
                    s_logger.Error(error);
                    throw new VMBasicsVMNotFoundException(error);
                }
                else
                {
                    s_logger.Info("VM {0} doesn't exist - no need ot delete", vmMor.Value);
                    return;
                }
            }

            DeleteVmUnconditioanlly(vmMor, GetVmName(vmMor));
        }

        public void RenameVM(ManagedObjectReference vmMor, string vmNewName)
        {
            try
            {
                // The parent-folder lookup serves only as an existence probe. Any failure is
                // reported as VMBasicsVMNotFoundException, naming the VM by its reference value.
                GetVmParentFolder(vmMor, true);
            }
            catch
            {
                string error = string.Format("Can't find VM {0} to rename", vmMor.Value);
                s_logger.Error(error);
                throw new VMBasicsVMNotFoundException(error);
            }

            // The current name is read before the rename task, so the log messages can show both
            // the old and the new name.
            string vmName = GetVmName(vmMor);
            try
            {
                m_basicsConnector.Rename_Task(vmMor, vmNewName);
            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(String.Format("Error while renaming VM {0} to {1}", vmName, vmNewName), ex);
            }
            catch (Exception ex)
            {
                Error(ex, "Error while renaming VM {0} to {1}", vmName, vmNewName);
            }

            s_logger.Info("VM {0} renamed successfully to {1}", vmName, vmNewName);
        }   
        
        public void RemoveAllVMSnapshots(ManagedObjectReference vmMor)
        {
            // The existence check runs before the snapshot task, so a missing VM gets a clear
            // error message instead of a connector fault.
            if (!IsNamedObjectExists(vmMor))
            {
                Error("Virtual Machine {0} doesn't exist", vmMor.Value);
            }

            try
            {
                // The timeout is read from the tweaks repository on each call and passed on to the
                // connector task.
                int removeAllVMSnapshotsTimeoutInMs = Tweaks.Get<ZTweaksRepository>().RemoveAllVMSnapshotsTimeoutInMs.Value;
                m_basicsConnector.RemoveAllSnapshots_Task(vmMor, removeAllVMSnapshotsTimeoutInMs);
            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(string.Format("Failed removing all snapshots for VM {0}", vmMor.Value), ex);
            }
            catch (Exception ex)
            {
                Error(ex, "Failed removing all snapshots for VM {0}", vmMor.Value);
            }
        }
        
        public VirtualDevice GetVmDevice(ManagedObjectReference vmMor, string deviceName)
        {
            VirtualMachineConfigInfo vmConfigInfo = GetVmConfigInfo(vmMor);
            return GetVmDevice(vmConfigInfo, deviceName);
        }

        /// <summary>
        /// Scans the VM's devices in order and returns the first one whose label equals deviceName
        /// exactly, using case-sensitive string equality. It returns null when no label matches.
        /// </summary>
        public VirtualDevice GetVmDevice(VirtualMachineConfigInfo vmConfigInfo, string deviceName)
        {
            VirtualDevice[] devices = vmConfigInfo.hardware.device;

            foreach (VirtualDevice device in devices)
            {
                if (device.deviceInfo.label.Equals(deviceName))
                {
                    s_logger.Info("Found device '{0}'", deviceName);
                    return device;
                }
            }

            s_logger.Info("Device '{0}' not found", deviceName);
            return null;
        }

        /// <summary>
        /// Creates a raw disk with caller-given uuid, device name and disk mode. When
        /// diskAttachmentInfo is null, the controller and unit are chosen automatically. Otherwise
        /// the caller's controller and unit numbers are used, and that SCSI controller is found or
        /// created.
        /// </summary>
        public void DiskCreateOnDevice(
            ManagedObjectReference vmMor,
            string diskFileName,
            DiskAttachmentInfo diskAttachmentInfo,
            string deviceName,
            string uuid,
            VolumeMode vmdkMode,
            long volSizeKb,
            DiskMode diskMode)
        {
            string attachmentInfoAsString = (diskAttachmentInfo != null) ?
                "diskAttachmentInfo " + diskAttachmentInfo :
                "Automatically selecting unit and controller number";

            s_logger.Info(
                "DiskCreateOnDevice called, vmMor = {0}, diskFileName = '{1}', volSizeKb = {2}, volumeMode {3}  deviceName {4}, uuid {5}, {6}",
                vmMor.Value,
                diskFileName,
                volSizeKb,
                vmdkMode,
                deviceName,
                uuid,
                attachmentInfoAsString);

            VirtualMachineConfigInfo vmConfigInfo = GetVmConfigInfo(vmMor);

            // The list is passed to the helpers so any controller specs they add go into the same
            // reconfiguration as the disk, ahead of the disk spec added below.
            List<VirtualDeviceConfigSpec> deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

            DiskLocation diskLocation;
            if (diskAttachmentInfo == null)
            {
                diskLocation = BasicsDisksHelpers.FindAvailableDiskLocation(vmConfigInfo, deviceConfigSpecs);
            }
            else
            {
                // The controller number is cast from the attachment info to int. The helper looks
                // up that SCSI controller or creates it with a default key.
                VirtualSCSIController scsiController = BasicsDisksHelpers.GetScsiControllerDeviceKeyOrCreateWithDefaultKey(vmConfigInfo, 
                                                                                                                           deviceConfigSpecs, 
                                                                                                                           (int)diskAttachmentInfo.ControllerNumber);
                diskLocation = BuildDiskLocation(diskAttachmentInfo, scsiController);
            }

            deviceConfigSpecs.Add(BasicsDisksHelpers.GetRawDiskConfigSpecCreate(diskFileName,
                                                                                diskLocation.UnitNumber,
                                                                                diskLocation.ControllerKey,
                                                                                volSizeKb,
                                                                                uuid, 
                                                                                deviceName, 
                                                                                vmdkMode,
                                                                                diskMode));

            ApplyConfigSpec(vmMor,
                            new VirtualMachineConfigSpec
                                {
                                    deviceChange = deviceConfigSpecs.ToArray()
                                });

            s_logger.Info("Finished creating {0} on controller {1}, unit {2}", diskFileName, diskLocation.ScsiNumber, diskLocation.UnitNumber);
        }

        /// <summary>
        /// Creates a flat disk on the first free slot the helper finds among controllers in the
        /// range from minControllerNumber to maxControllerNumber. The shared flag is passed both to
        /// slot selection and to the disk spec. vmdkMode is only logged here.
        /// </summary>
        public void DiskCreateRestrictController(
            ManagedObjectReference vmMor,
            string diskFileName,
            long volSizeKb,
            bool isThinProvisioned,
            bool shared,
            VolumeMode vmdkMode,
            int minControllerNumber,
            int maxControllerNumber)
        {
            s_logger.Info(
                "DiskCreate called (Auto-selecting unitNumber and SCSI controller), vmMor = {0}, diskFileName = '{1}', volSizeKb = {2}, isThinProvisioned = {3}, shared {4}, volumeMode {5}",
                vmMor.Value,
                diskFileName,
                volSizeKb,
                isThinProvisioned,
				shared,
                vmdkMode);

            VirtualMachineConfigInfo vmConfigInfo = this.GetVmConfigInfo(vmMor);

            List<VirtualDeviceConfigSpec> deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

            DiskLocation diskLocation = BasicsDisksHelpers.FindAvailableDiskLocation(vmConfigInfo,
                                                                                     deviceConfigSpecs,
                                                                                     shared,
                                                                                     minControllerNumber,
                                                                                     maxControllerNumber);
            // Disks created here always use the independent persistent disk mode.
            deviceConfigSpecs.Add(BasicsDisksHelpers.GetFlatDiskConfigSpecCreate(diskFileName,
                                                                                 diskLocation.UnitNumber,
                                                                                 diskLocation.ControllerKey,
                                                                                 volSizeKb,
                                                                                 isThinProvisioned,
                                                                                 shared,
                                                                                 DiskMode.independent_persistent));

            ApplyConfigSpec(vmMor,
                            new VirtualMachineConfigSpec
                                {
                                    deviceChange = deviceConfigSpecs.ToArray()
                                });

            s_logger.Info("Finished creating {0} on controller {1}, unit {2}", diskFileName, diskLocation.ScsiNumber, diskLocation.UnitNumber);
        }

        /// <summary>
        /// Creates a flat disk at the controller and unit given in diskAttachmentInfo. The
        /// attachment info must be non-null, because its fields are read without a check. The
        /// controller is looked up by number and by the volume type carried in the attachment info.
        /// </summary>
        public void DiskCreateRestrictController(
            ManagedObjectReference vmMor,
            string diskFileName,
            long volSizeKb,
            bool isThinProvisioned,
            bool shared,
            VolumeMode vmdkMode,
            DiskAttachmentInfo diskAttachmentInfo)
        {
            s_logger.Info(
                "DiskCreate called, vmMor = {0}, diskFileName = '{1}', volSizeKb = {2}, isThinProvisioned = {3}, shared {4}, volumeMode {5}, diskAttachmentInfo {6}",
                vmMor.Value,
                diskFileName,
                volSizeKb,
                isThinProvisioned,
                shared,
                vmdkMode,
                diskAttachmentInfo);

            var vmConfigInfo = GetVmConfigInfo(vmMor);

            var deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

            VirtualController virtualController = BasicsDisksHelpers.GetControllerDevice(vmConfigInfo,
                                                                                         deviceConfigSpecs,
                                                                                         (int)diskAttachmentInfo.ControllerNumber,
                                                                                         diskAttachmentInfo.VolumeType);

            DiskLocation diskLocation = BuildDiskLocation(diskAttachmentInfo, virtualController);

            deviceConfigSpecs.Add(BasicsDisksHelpers.GetFlatDiskConfigSpecCreate(diskFileName,
                                                                                 diskLocation.UnitNumber,
                                                                                 diskLocation.ControllerKey,
                                                                                 volSizeKb,
                                                                                 isThinProvisioned,
                                                                                 shared,
                                                                                 DiskMode.independent_persistent));

            ApplyConfigSpec(vmMor, new VirtualMachineConfigSpec { deviceChange = deviceConfigSpecs.ToArray() });

            s_logger.Info("Finished creating {0} on controller {1}, unit {2}", diskFileName, diskLocation.ScsiNumber, diskLocation.UnitNumber);
        }

        /// <summary>
        /// Combines the caller's controller and unit numbers with the key of the controller device.
        /// The reconfiguration identifies the controller by that key, not by its number.
        /// </summary>
        private static DiskLocation BuildDiskLocation(DiskAttachmentInfo diskAttachmentInfo, VirtualDevice scsiController)
        {
            return new DiskLocation((int)diskAttachmentInfo.ControllerNumber, (int)diskAttachmentInfo.UnitNumber, scsiController.key);
        }

        /// <summary>
        /// Auto-placing variant that restricts the search to controller numbers 0 through 3 by
        /// delegating with min 0 and max 3.
        /// </summary>
        public void DiskCreate(
            ManagedObjectReference vmMor,
            string diskFileName,
            long volSizeKb,
            bool isThinProvisioned,
			bool shared,
            VolumeMode vmdkMode)
        {
            DiskCreateRestrictController(vmMor, diskFileName, volSizeKb, isThinProvisioned, shared, vmdkMode, 0, 3);
        }

        /// <summary>
        /// Attaches an existing disk file at an explicit controller and unit. The controller of the
        /// given volume type is found, or a spec for it is added to the list, and its key is used
        /// in the attach spec.
        /// </summary>
        public void DiskAttach(
            ManagedObjectReference vmMor,
            string diskFileName,
            uint unitNumber,
            uint controllerNumber,
            VolumeMode vmdkMode,
            VMVolumeType volumeType,
            DiskMode diskMode,
            StoragePolicy storagePolicy = null)
        {
            s_logger.Info("Attaching disk={0}, VM={1}, unitNumber={2}, controllerNumber={3}, vmdkMode={4}, storagePolicy={5}",
                   diskFileName, vmMor.Value, unitNumber, controllerNumber, vmdkMode, storagePolicy?.name);

            VirtualMachineConfigInfo vmConfigInfo = GetVmConfigInfo(vmMor);

            var deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

            int controllerKey = BasicsDisksHelpers.GetControllerDevice(vmConfigInfo, deviceConfigSpecs, (int)controllerNumber, volumeType).key;

            VirtualDeviceConfigSpec deviceConfigSpec = BasicsDisksHelpers.GetDiskConfigSpecAttach(diskFileName,
                                                                                                  (int)unitNumber,
                                                                                                  controllerKey,
                                                                                                  vmdkMode,
                                                                                                  diskMode);
            // The storage policy is added to the attach spec only when one is supplied. Without
            // it, the spec carries no policy.
            if (storagePolicy != null)
            {
                AddStoragePolicyToAttachDiskSpec(deviceConfigSpec, storagePolicy);
            }

            deviceConfigSpecs.Add(deviceConfigSpec);

            ApplyConfigSpec(vmMor, new VirtualMachineConfigSpec { deviceChange = deviceConfigSpecs.ToArray() });

            s_logger.Info("Finished attching disk={0} to unitNumber={1}, controllerNumber={2}, controllerKey={3}", 
                          diskFileName, unitNumber, controllerNumber, controllerKey);
        }

        /// <summary>
        /// Sets cores per socket equal to the CPU count, so all CPUs sit in one socket. For
        /// example, 4 gives numCPUs 4 and numCoresPerSocket 4. For 0 or negative values,
        /// numCoresPerSocket is clamped to 1 while numCPUs keeps the given value.
        /// </summary>
        public void SetNumberOfCpus(ManagedObjectReference vmMor, int newNumberOfCpu)
        {
            ApplyConfigSpec(vmMor, new VirtualMachineConfigSpec { numCoresPerSocket = newNumberOfCpu < 1 ? 1 : newNumberOfCpu, numCPUs = newNumberOfCpu });
        }

        /// <summary>
        /// Attaches an existing disk at an automatically chosen free slot. The shared flag
        /// influences slot selection. The disk mode defaults to independent persistent.
        /// </summary>
        public void DiskAttach(
            ManagedObjectReference vmmor,
            string diskFileName,
            bool shared,
            VolumeMode vmdkMode,
            DiskMode diskMode=DiskMode.independent_persistent)
        {
            s_logger.Info("Attaching {0}. Auto-selecting unitNumber and SCSI controller", diskFileName);

            VirtualMachineConfigInfo vmConfigInfo = GetVmConfigInfo(vmmor);

            List<VirtualDeviceConfigSpec> deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

            DiskLocation diskLocation = BasicsDisksHelpers.FindAvailableDiskLocation(vmConfigInfo, deviceConfigSpecs, shared);

            deviceConfigSpecs.Add(BasicsDisksHelpers.GetDiskConfigSpecAttach(diskFileName,
                                                                             diskLocation.UnitNumber,
                                                                             diskLocation.ControllerKey,
                                                                             vmdkMode,
                                                                             diskMode));

            ApplyConfigSpec(vmmor,
                            new VirtualMachineConfigSpec
                                {
                                    deviceChange = deviceConfigSpecs.ToArray()
                                });

            s_logger.Info("Finished creating {0}. Returning controller {1}, unit {2}", diskFileName, diskLocation.ScsiNumber, diskLocation.UnitNumber);
        }

        /// <summary>
        /// Builds a resize spec for the disk at the given controller and unit from the current
        /// config, then applies it. The uint controller and unit numbers are cast to int for the
        /// helper.
        /// </summary>
        public void ResizeDisk(
            ManagedObjectReference vmmor,
            string diskFileName,
            uint unitNumber,
            uint controllerNumber,
            long sizeInKb)
        {
            s_logger.Info(
                "ResizeDisk called vmMor = {0}, diskFileName = '{1}', volSizeKb = {2}",
                vmmor.Value,
                diskFileName,
                sizeInKb);

            var deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

            VirtualMachineConfigInfo vmConfigInfo = GetVmConfigInfo(vmmor);

            deviceConfigSpecs.Add(BasicsDisksHelpers.GetDiskConfigSpecResize(vmConfigInfo,
                                                                             diskFileName,
                                                                             (int)unitNumber,
                                                                             (int)controllerNumber,
                                                                             sizeInKb));

            ApplyConfigSpec(vmmor, new VirtualMachineConfigSpec { deviceChange = deviceConfigSpecs.ToArray() });

            s_logger.Info("Finished resizing {0} on controller {1}, unit {2}", diskFileName, controllerNumber, unitNumber);
        }

        /// <summary>
        /// Builds a datastore-path string. For example, datastore "ds1" and disk "vm1/d.vmdk" give
        /// "[ds1] vm1/d.vmdk".
        /// </summary>
        public string GetDiskFullFileName(string datastoreName, string diskName)
        {
            return "[" + datastoreName + "] " + diskName;
        }

        /// <summary>
        /// Builds a /volumes path. For example, "ds1" and "vm1/d.vmdk" give
        /// "/volumes/ds1/vm1/d.vmdk".
        /// </summary>
        public string GetDiskInternalFileName(string datastoreName, string diskName)
        {
            return "/volumes/" + datastoreName + "/" +  diskName;
        }

        public void DiskRemove(
            ManagedObjectReference vmMor,
            string diskFileName,
            bool toDestroy)
        {
            s_logger.Info("Removing {0} from VM {1} destroy={2} ...", diskFileName, vmMor.Value, toDestroy);

            VirtualMachineConfigInfo vmConfigInfo = GetVmConfigInfo(vmMor);

            // The removal spec is built from the config read just above. toDestroy is passed on to
            // the helper, which decides whether the disk file itself is removed along with the
            // device.
            VirtualDeviceConfigSpec deviceConfigSpec = BasicsDisksHelpers.GetDiskConfigSpecRemove(vmConfigInfo,
                                                                                                  diskFileName,
                                                                                                  toDestroy);
            var vmConfigSpec = new VirtualMachineConfigSpec
                                   {
                                       deviceChange = new[] { deviceConfigSpec }
                                   };

            ApplyConfigSpec(vmMor, vmConfigSpec);

            s_logger.Info("Finished removing disk '{0}'", diskFileName);
        }

        /// <summary>
        /// Builds one removal spec per file name from a single config snapshot and applies them all
        /// in one reconfiguration. diskFileNames is enumerated once per use (two log calls and the
        /// Select), so it should give the same sequence each time.
        /// </summary>
        public void MultipleDiskRemove(ManagedObjectReference vmMor, IEnumerable<string> diskFileNames, bool toDestroy)
        {
            s_logger.Info("Removing {0} from VM {1} destroy={2} ...", diskFileNames.ListAsString(), vmMor.Value, toDestroy);

            VirtualMachineConfigInfo vmConfigInfo = GetVmConfigInfo(vmMor);

            // ToList materializes the specs right away, so every helper call runs against the same
            // vmConfigInfo before anything is sent.
            var deviceConfigSpecs = diskFileNames.Select(diskFileName => BasicsDisksHelpers.GetDiskConfigSpecRemove(vmConfigInfo, diskFileName, toDestroy)).ToList();

            var vmConfigSpec = new VirtualMachineConfigSpec
            {
                deviceChange = deviceConfigSpecs.ToArray()
            };

            ApplyConfigSpec(vmMor, vmConfigSpec);

            s_logger.Info("Finished removing disks '{0}'", diskFileNames.ListAsString());
        }

        /// <summary>
        /// Central reconfiguration entry point used by every disk and CPU change in this class.
        /// vmMor must be non-null.
        /// </summary>
        public void ApplyConfigSpec(ManagedObjectReference vmMor, VirtualMachineConfigSpec vmConfigSpec)
        {
            ExtendedDiagnostics.AssertNotNull(vmMor, "vmMor");

            try
            {
                // The retry count and the delay between attempts are read from the tweaks
                // repository on every call, so changed tweak values apply to the next
                // reconfiguration. Any exception type triggers a retry.
                int numOfRetry = (int)Tweaks.Get<ZTweaksRepository>().ZalrolinBulkOperationApplyConfigSpecNumOfRetry;
                int retryFrequencyInMs = (int)Tweaks.Get<ZTweaksRepository>().ZalrolinBulkOperationApplyConfigSpecRetryFrequencyInMs;
                RetryUtils.RetryAction<Exception>(() => m_basicsConnector.ReconfigVM_Task(vmMor, vmConfigSpec), null, numOfRetry, retryFrequencyInMs);
            }
            catch (VMwareFaultException ex)
            {
                // Faults whose message mentions spec.vmProfile are reported with a VM encryption
                // message before the general configuration failure handling.
                if (ex.FaultMessage.Contains("spec.vmProfile"))
                {
                    HandleVMwareFault(string.Format("Failed applying vSphere VM Encryption to VM {0} (ID {1})", vmConfigSpec.name, vmMor.Value), ex);
                }
                // The specs built in this file do not set name, so for those calls the message
                // identifies the VM mainly by its reference value.
                HandleVMwareFault(string.Format("Failed applying configuration to VM {0} (ID {1})", vmConfigSpec.name, vmMor.Value), ex);
            }
            catch (Exception ex)
            {
                Error(ex, "Failed applying configuration to VM {0} (ID {1})", vmConfigSpec.name, vmMor.Value);
            }
        }

        /// <summary>
        /// Schedules a guest customization by setting tools.pendingCustomization to the package
        /// file name. It also sets files.vmPathName to the given vmx path, all in one
        /// reconfiguration.
        /// </summary>
        public void ActivateCustomizationPackage(ManagedObjectReference vmMor, string customizationPackageFilename, string vmxFullPath)
        {
            var vmConfigSpec = new VirtualMachineConfigSpec();
            vmConfigSpec.tools = new ToolsConfigInfo();
            vmConfigSpec.tools.pendingCustomization = customizationPackageFilename;
            vmConfigSpec.files = new VirtualMachineFileInfo();
            vmConfigSpec.files.vmPathName = vmxFullPath;

            ApplyConfigSpec(vmMor, vmConfigSpec);
        }

        public HostHardwareInfo GetHardwareConfigurationFromHost(ManagedObjectReference hostMor)
        {
            return m_basicsConnector.GetDynamicProperty<HostHardwareInfo>(hostMor, "hardware");
        }

        public ManagedObjectReference EnterHostMaintenanceMode(ManagedObjectReference hostMor, int timeoutInSeconds)
        {
            return m_basicsConnector.EnterHostMaintenanceMode(hostMor, timeoutInSeconds);
        }

        public ManagedObjectReference ExitHostMaintenanceMode(ManagedObjectReference hostMor, int timeoutInSeconds)
        {
            return m_basicsConnector.ExitHostMaintenanceMode(hostMor, timeoutInSeconds);
        }

        /// <summary>
        /// Creates a child folder. If the failure message contains "already exists", the existing
        /// folder with that name is looked up and returned instead. Any other exception is rethrown
        /// unchanged.
        /// </summary>
        public ManagedObjectReference CreateFolder(ManagedObjectReference parentFolder, string folderName)
        {
            s_logger.Info("Creating folder {0} in folder {1}", folderName, parentFolder);
            
            try
            {
                return m_basicsConnector.CreateFolder(parentFolder, folderName);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("already exists"))
                {
                    s_logger.Info("Datastore folder {0} already exists", folderName);
                    return GetFolderByName(parentFolder, folderName);
                }

                throw;
            }
        }

        public void DestroyDatastoreFolder(ManagedObjectReference folder)
        {
            s_logger.Info("Destroying folder {0}", folder);
            m_basicsConnector.DestroyDatastoreFolder(folder);
        }

        public void MoveDatastoreToFolder(ManagedObjectReference datastore, ManagedObjectReference toFolder)
        {
            s_logger.Info("Moving datastore {0} to {1}", datastore, toFolder);
            m_basicsConnector.MoveDatastoreToFolder(datastore, toFolder);
        }

        public DatastoreSummary GetDatastoreSummary(ManagedObjectReference datastoreMor)
        {
            return m_basicsConnector.GetDynamicProperty<DatastoreSummary>(datastoreMor, "summary");
        }

        public DatastoreInfo GetDatastoreInfo(ManagedObjectReference datastoreMor)
        {
            return m_basicsConnector.GetDynamicProperty<DatastoreInfo>(datastoreMor, "info");
        }

        public void RefreshStorageSystem(ManagedObjectReference hostMor)
        {
            // The storage system is reached indirectly: the host's configManager property yields
            // the storage system reference, which is then refreshed.
            HostConfigManager hostConfigManager = GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            ManagedObjectReference storageSystemMor = hostConfigManager.storageSystem;
            m_basicsConnector.RefreshStorageSystem(storageSystemMor);
        }

        public VirtualMachineRuntimeInfo GetRuntimeInfoForVM(ManagedObjectReference vmMor)
        {
            return m_basicsConnector.GetDynamicProperty<VirtualMachineRuntimeInfo>(vmMor, "runtime");
        }

        /// <summary>
        /// Checks that the VM exists, then runs PromoteDisks_Task. VMware faults and other
        /// exceptions go to separate handlers, as in the other VM task methods here.
        /// </summary>
        public void PromoteVmDisks(ManagedObjectReference vmMor)
        {
            if (!IsNamedObjectExists(vmMor))
            {
                Error("Virtual Machine {0} doesn't exist", vmMor.Value);
            }

            try
            {
                m_basicsConnector.PromoteDisks_Task(vmMor);
            }
            catch (VMwareFaultException ex)
            {
                HandleVMwareFault(string.Format("Failed promoting disks for VM {0}", vmMor.Value), ex);
            }
            catch (Exception ex)
            {
                Error(ex, "Failed promoting disks for VM {0}", vmMor.Value);
            }
        }
    }
}

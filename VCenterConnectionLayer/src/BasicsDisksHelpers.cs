/*
 * Builds vSphere device-change specs for adding, creating, removing, resizing and re-encrypting
 * virtual disks, and chooses a free controller bus and unit number for a new disk. Disk specs are
 * built by GetDiskConfigSpecAttach, which the create methods extend with a create file operation
 * and a capacity. The location search and the controller lookups share a caller-owned list of
 * pending config specs: any SCSI controller that is missing gets a new add spec appended to that
 * list, and unit numbers already claimed there count as taken. Disks already on the VM are found
 * by exact backing file name, and FindDisk throws when none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vim25Api;
using VCenterConnectionLayer;
using Ixdavan.Infra;
using Ixdavan.Infra.Configuration.Tweaks;
using Ixdavan.Infra.Diagnostics;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VirtualMachineConfiguration;
using Ixdavan.Zalrolin.Common;

namespace VCenterConnectionLayer
{
    public static class BasicsDisksHelpers
    {
        private const string nvmeControllerLabel = "nvme controller";
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Extends an attach spec into one that creates a raw-mapped disk. vmdkMode must be RDM or
        /// VRDM, because the backing is cast to the raw-mapping type so the LUN UUID and device
        /// name can be set on it.
        /// </summary>
        public static VirtualDeviceConfigSpec GetRawDiskConfigSpecCreate(string diskFileName, int unitNumber, int controllerKey, long volSizeKb, string uuid, string deviceName, VolumeMode vmdkMode, DiskMode diskMode)
        {
            VirtualDeviceConfigSpec diskSpec = GetDiskConfigSpecAttach(diskFileName, unitNumber, controllerKey, vmdkMode, diskMode);
            diskSpec.fileOperation = VirtualDeviceConfigSpecFileOperation.create;
            var virtualDisk = (VirtualDisk)diskSpec.device;
            virtualDisk.capacityInKB = volSizeKb;

            VirtualDiskRawDiskMappingVer1BackingInfo rawBackingInfo = (VirtualDiskRawDiskMappingVer1BackingInfo)virtualDisk.backing;
            rawBackingInfo.lunUuid = uuid;
            rawBackingInfo.deviceName = deviceName;
            return diskSpec;
        }

        /// <summary>
        /// Extends an attach spec into one that creates a new flat VMDK file of volSizeKb. A shared
        /// disk is eagerly scrubbed, and a disk that is both thin-provisioned and shared is logged
        /// and rejected with VMBasicsException.
        /// </summary>
        public static VirtualDeviceConfigSpec GetFlatDiskConfigSpecCreate(
            string diskFileName, int unitNumber, int controllerKey, long volSizeKb, bool isThinProvisioned, bool shared, DiskMode diskMode = DiskMode.persistent
            )
        {
            VirtualDeviceConfigSpec diskSpec = GetDiskConfigSpecAttach(diskFileName, unitNumber, controllerKey, VolumeMode.Flat, diskMode);
            diskSpec.fileOperation = VirtualDeviceConfigSpecFileOperation.create;

            var virtualDisk = (VirtualDisk)diskSpec.device;
            virtualDisk.capacityInKB = volSizeKb;

            var backing = (VirtualDiskFlatVer2BackingInfo)virtualDisk.backing;
            backing.thinProvisioned = isThinProvisioned;
            backing.eagerlyScrub = shared;

            if (isThinProvisioned && shared)
            {
                string msg = string.Format("Cannot create a shared disk that is thin-provisioned (volume {0})", diskFileName);
                s_logger.Error(msg);
                throw new VMBasicsException(msg);
            }

            return diskSpec;
        }

        public static bool IsVmConfigContainsNVMEController(VirtualMachineConfigInfo vmConfigInfo)
        {
            // Each null-conditional step makes a missing config, hardware or device array give
            // false rather than throw.
            return vmConfigInfo?.hardware?.device?.Any(virtualDevice => IsNvmeController(virtualDevice)) == true;
        }

        public static bool IsNvmeController(VirtualDevice virtualDevice)
        {
            // Only controllers count, and a device matches when its label, lower-cased, contains
            // the constant text, so a label such as "NVMe Controller 0" matches.
            return virtualDevice is VirtualController && virtualDevice.deviceInfo.label.ToLower().Contains(nvmeControllerLabel);
        }

        /// <summary>
        /// Builds an add spec without a file operation, which attaches an existing file. Callers
        /// that need a new file set fileOperation themselves. The disk mode is checked before the
        /// backing is chosen, so an unsupported mode throws before anything is built.
        /// </summary>
        public static VirtualDeviceConfigSpec GetDiskConfigSpecAttach(string diskFileName, int unitNumber, int controllerKey, VolumeMode vmdkMode, DiskMode diskMode)
        {
            var deviceConfigSpec = new VirtualDeviceConfigSpec();
            var virtualDisk = new VirtualDisk();

            TweakRef<Int32> diskKeyMult = Tweaks.Get<ZTweaksRepository>().DiskKeyMultiplier;

            diskMode = ValidateDiskMode(diskFileName, diskMode);

            string vmwareDiskMode = DiskModeExtensions.ToDescriptionString(diskMode);

            switch (vmdkMode)
            {
                case VolumeMode.Flat:
                    var flatBackingInfo = new VirtualDiskFlatVer2BackingInfo();
                    flatBackingInfo.fileName = diskFileName;
                    flatBackingInfo.diskMode = vmwareDiskMode;

                    virtualDisk.backing = flatBackingInfo;
                    break;

                case VolumeMode.RDM:
                    // Physical-mode raw mappings get no diskMode; only the Flat and VRDM branches
                    // apply the validated mode.
                    virtualDisk.backing = (VirtualDeviceBackingInfo)GetRdmBackingInfo(diskFileName, "physicalMode");
                    break;

                case VolumeMode.VRDM:
                    var vRDMBackingInfo = GetRdmBackingInfo(diskFileName, "virtualMode");
                    ((VirtualDiskRawDiskMappingVer1BackingInfo)vRDMBackingInfo).diskMode = vmwareDiskMode;
                    virtualDisk.backing = vRDMBackingInfo;
                    break;

                default:
                    // An unknown mode is logged but not rejected, so the returned disk has no
                    // backing.
                    s_logger.Warn("None VolumeMode {0}", vmdkMode);
                    break;
            }

            // The key grows with the controller key and the tweak multiplier and is offset by the
            // unit number. For example, with a multiplier of 2, controller key 1000 and unit 3,
            // the key is 2*1000*16+3 = 32003.
            virtualDisk.key = (int)diskKeyMult * controllerKey * 16 + unitNumber;
            virtualDisk.controllerKey = controllerKey;
            virtualDisk.unitNumber = unitNumber;

            deviceConfigSpec.operation = VirtualDeviceConfigSpecOperation.add;
            deviceConfigSpec.device = virtualDisk;

            return deviceConfigSpec;
        }

        //if disk mode is '3' ,will send Exception, this mode is new and its currently supported for nothing.
        private static DiskMode ValidateDiskMode(string diskFileName, DiskMode diskMode)
        {
            // This check throws, while the none_selected case below is repaired to persistent and
            // only logged as a warning.
            if (diskMode == DiskMode.independent_nonpersistent)
            {
                var msg = $"Error! Independent non-persistent disk {diskFileName} is not supported. diskMode={diskMode}";
                s_logger.Error(msg);
                throw new VMBasicsException(msg);
            }
            if (diskMode == DiskMode.none_selected)
            {
                s_logger.Warn($"Disk mode with wrong configuration. diskMode={diskMode}. Set disk mode to default={DiskMode.persistent}");
                diskMode = DiskMode.persistent;
            }

            return diskMode;
        }
        /// <summary>
        /// mode is placed unchanged into compatibilityMode; callers pass "physicalMode" for RDM and
        /// "virtualMode" for VRDM.
        /// </summary>
        private static VirtualDeviceBackingInfo GetRdmBackingInfo(string diskFileName, string mode)
        {
            var rdmBackingInfo = new VirtualDiskRawDiskMappingVer1BackingInfo();
            rdmBackingInfo.fileName = diskFileName;
            rdmBackingInfo.compatibilityMode = mode;
            return rdmBackingInfo;
        }
 
        /// <summary>
        /// Throws through FindDisk when no disk has this file name. Without toDestroy, the disk is
        /// only detached from the VM and its file is kept.
        /// </summary>
        public static VirtualDeviceConfigSpec GetDiskConfigSpecRemove(VirtualMachineConfigInfo vmConfigInfo,
                                                                      string diskFileName, 
                                                                      bool toDestroy)
        {
            var deviceConfigSpec = new VirtualDeviceConfigSpec();
            deviceConfigSpec.device = FindDisk(vmConfigInfo, diskFileName);
            deviceConfigSpec.operation = VirtualDeviceConfigSpecOperation.remove;
            if (toDestroy)
            {
                s_logger.Info("Going to destroy disk '{0}'. ", diskFileName);
                s_logger.Info("Disk will be deleted only if there aren't any other VM pointing to that disk.");
                deviceConfigSpec.fileOperation = VirtualDeviceConfigSpecFileOperation.destroy;
            }
            return deviceConfigSpec;
        }

        public static VirtualDeviceConfigSpec GetDiskConfigSpecResize(VirtualMachineConfigInfo vmConfigInfo,
                                                                       string diskFileName, 
                                                                       int unitNumber, 
                                                                       int controllerKey, 
                                                                       long volSizeKb)
        {
            // First we need to find the actual disk
            VirtualDisk diskToResize = FindDisk(vmConfigInfo, diskFileName);
            // The disk object is taken from vmConfigInfo itself, so the caller's config info also
            // shows the new capacity after this call.
            diskToResize.capacityInKB = volSizeKb;

            var resizedDiskConfigSpec = new VirtualDeviceConfigSpec();
            resizedDiskConfigSpec.device = diskToResize;
            resizedDiskConfigSpec.operation = VirtualDeviceConfigSpecOperation.edit;

            return resizedDiskConfigSpec;
        }

        /// <summary>
        /// Builds an edit spec that re-keys one disk to the VM's current key ID and applies the
        /// given storage policy. The old key is logged by reading the disk's backing as a flat
        /// backing.
        /// </summary>
        public static VirtualDeviceConfigSpec GetDiskConfigSpecShallowRecrypt(
            VirtualMachineConfigInfo vmConfigInfo, 
            string diskFileName, 
            string encryptionStoragePolicy)
        {
            VirtualDisk diskToRecrypt = FindDisk(vmConfigInfo, diskFileName);

            s_logger.Info("Recrypt disk key. old key={0}. new key={1}", ((VirtualDiskFlatVer2BackingInfo)diskToRecrypt?.backing)?.keyId?.keyId, vmConfigInfo?.keyId?.keyId);

            VirtualDeviceConfigSpec recryptionSpecs = new VirtualDeviceConfigSpec
            {
                device = diskToRecrypt,
                operation = VirtualDeviceConfigSpecOperation.edit
            };

            AddShallowRecryptDiskDataToDiskSpec(recryptionSpecs, vmConfigInfo, encryptionStoragePolicy);

            return recryptionSpecs;
        }

        private static void AddShallowRecryptDiskDataToDiskSpec(VirtualDeviceConfigSpec diskSpecs, VirtualMachineConfigInfo vmConfigInfo, string encryptionStoragePolicy)
        {
            // The new disk key is always the VM's own key ID, so the disk ends up with the same
            // key as the VM configuration.
            CryptoKeyId vmCryptoKeyId = vmConfigInfo.keyId;
            var cryptoSpecShallowRecrypt = new CryptoSpecShallowRecrypt { newKeyId = vmCryptoKeyId };
            var diskStoragePolicy = new VirtualMachineDefinedProfileSpec { profileId = encryptionStoragePolicy };

            diskSpecs.backing = new VirtualDeviceConfigSpecBackingSpec
            {
                crypto = cryptoSpecShallowRecrypt
            };
            // The storage policy ID is applied as the only profile on the spec.
            diskSpecs.profile = new[] { diskStoragePolicy };
        }

        /// <summary>
        /// Returns the first disk whose file backing name equals diskFileName exactly, using
        /// ordinal, case-sensitive string comparison. Devices that are not disks are skipped.
        /// </summary>
        public static VirtualDisk FindDisk(VirtualMachineConfigInfo vmConfigInfo, string diskFileName)
        {
            foreach (VirtualDevice device in vmConfigInfo.hardware.device)
            {
                if (device is VirtualDisk)
                {
                    var disk = (VirtualDisk)device;
                    var backing = (VirtualDeviceFileBackingInfo)disk.backing;
                    if (backing.fileName.Equals(diskFileName))
                    {
                        return disk;
                    }
                }
            }

            string errorMessage = string.Format("No device found for disk '{0}'", diskFileName);
            s_logger.Error(errorMessage);
            // A miss is logged and thrown rather than returned as null, so callers can use the
            // result without a null check.
            throw new VMBasicsDeviceNotFoundException(errorMessage);
        }


        /// <summary>
        /// Walks bus numbers from min to max and returns the first controller that has a free unit
        /// and matches the requested sharing mode.
        /// </summary>
        public static DiskLocation FindAvailableDiskLocation(VirtualMachineConfigInfo vmConfigInfo, List<VirtualDeviceConfigSpec> configSpecs, bool shared = false, int minControllerNumber = 0, int maxControllerNumber = 3)
        {
            // Out-of-range limits return null instead of throwing, unlike the search failure at
            // the end, which throws.
            if (minControllerNumber < 0 || maxControllerNumber > 3)
            {
                s_logger.Info("bad controller number restrictions. requested min={0} max={1}", minControllerNumber, maxControllerNumber);
                return null;
            }
            var mySharedBus = shared ? VirtualSCSISharing.physicalSharing : VirtualSCSISharing.noSharing;

            for (int i = minControllerNumber; i <= maxControllerNumber; i++)
            {
                // find an available SCSI controller bus number - up to max of 4
                VirtualSCSIController scsiController = GetScsiControllerDeviceKeyOrCreateWithDefaultKey(vmConfigInfo, configSpecs, i);
                int availableUnitNumber = GetAvailableDiskUnitNumber(vmConfigInfo, configSpecs, scsiController);

                if (availableUnitNumber == -1)
                {
                    s_logger.Info("SCSI Controller {0} is full of disks; moving to next one", i);
                    continue;
                }

                if (scsiController.sharedBus != mySharedBus)
                {
                    s_logger.Info("SCSI Controller {0} has share mode {1} and not {2}", i, scsiController.sharedBus, mySharedBus);
                    continue;
                }

                s_logger.Info("Using unit number {0} on SCSI Controller {1}", availableUnitNumber, i);
                return new DiskLocation(i, availableUnitNumber, scsiController.key); // available unit # found
            }

            // Reached when every bus in the range is full or has the wrong sharing mode.
            throw new VMBasicsException("Could not find SCSI Controller / Available unit number to create disk on!");
        }

        /// <summary>
        /// For NVMe, returns the controller with this bus number, taken first from the VM and then
        /// from pending specs. If no NVMe controller is found, or for any other volume type, it
        /// falls back to the SCSI lookup, which may create and append a SCSI controller.
        /// </summary>
        public static VirtualController GetControllerDevice(VirtualMachineConfigInfo vmConfigInfo, List<VirtualDeviceConfigSpec> configSpecs, int controllerNumber, VMVolumeType volumeType)
        {
            if (volumeType.Equals(VMVolumeType.NVMe))
            {
                var nvmeControllers = vmConfigInfo.hardware.device
                                                  .Where(device => IsNvmeController(device))
                                                  .Concat(configSpecs
                                                        .Select(deviceConfig => deviceConfig.device)
                                                        .Where(device => IsNvmeController(device)))
                                                        .Select(device => (VirtualController)device);

                var controller = nvmeControllers.FirstOrDefault(dev => dev.busNumber == controllerNumber);

                if (controller == null)
                {
                    //no controller was created yet, need to create one
                    return GetScsiControllerDeviceKeyOrCreateWithDefaultKey(vmConfigInfo, configSpecs, controllerNumber);
                }

                return controller;
            }

            return GetScsiControllerDeviceKeyOrCreateWithDefaultKey(vmConfigInfo, configSpecs, controllerNumber);
        }

        /// <summary>
        /// Reuses an existing or pending SCSI controller on this bus. Otherwise it creates one and
        /// appends its add spec to configSpecs, so later calls with the same list find it instead
        /// of creating it again.
        /// </summary>
        public static VirtualSCSIController GetScsiControllerDeviceKeyOrCreateWithDefaultKey(VirtualMachineConfigInfo vmConfigInfo, List<VirtualDeviceConfigSpec> configSpecs, int controllerNumber)
        {
            VirtualSCSIController controller = GetScsiControllerFromControllerNumber(vmConfigInfo, configSpecs, controllerNumber);
            if (controller != null)
            {
                return controller;
            }

            int keyToUse = FindNextAvailableDummyDeviceKey(configSpecs);

            HypervisorGuestOSMapping osMapping = VMConfigAdaptorVMWare.GetHypervisorGuestOperatingSystems();
            GuestOSMapping mapping = osMapping.GetByHypervisorOSId(vmConfigInfo.guestId);
            // If the guest ID has no mapping, an empty type name is passed to the controller
            // factory.
            string guestScsiControllerType = mapping != null ? mapping.HypervisorScsiType : string.Empty;

            s_logger.Info($"SCSI Controller {controllerNumber} not found - " +
                            $"creating {guestScsiControllerType} for guestId {vmConfigInfo.guestId}, " +
                            $"with HypervisorOSId {mapping?.HypervisorOSId} and IxdavanOSId {mapping?.IxdavanOSId}");

            // New controllers are always created with noSharing.
            VirtualDeviceConfigSpec spec = CreateScsiAdapterConfigSpec(controllerNumber, keyToUse, VirtualSCSISharing.noSharing, guestScsiControllerType);
            configSpecs.Add(spec);

            return (VirtualSCSIController)spec.device;
        }

        /// <summary>
        /// VM devices come before pending specs in the sequence, so an existing controller wins
        /// over a pending one on the same bus.
        /// </summary>
        private static VirtualSCSIController GetScsiControllerFromControllerNumber(VirtualMachineConfigInfo vmConfigInfo, List<VirtualDeviceConfigSpec> configSpecs, int controllerNumber)
        {
            var controllerWithBusNumber = vmConfigInfo.hardware.device.OfType<VirtualSCSIController>()
                                                              .Concat(configSpecs.Select(spec => spec.device).OfType<VirtualSCSIController>());

            return controllerWithBusNumber.FirstOrDefault(dev => dev.busNumber == controllerNumber);
        }

        /// <summary>
        /// Counts down from -1 past every key already used by a pending SCSI controller, restarting
        /// the scan after each hit. For example, pending keys -1 and -2 give -3. Keys of devices
        /// already on the VM are not checked.
        /// </summary>
        private static int FindNextAvailableDummyDeviceKey(List<VirtualDeviceConfigSpec> configSpecs)
        {
            var scsiControllers = configSpecs.Select(spec => spec.device).OfType<VirtualSCSIController>();
            int dummyDeviceKey = -1;

            bool foundDevice = true;
            while (foundDevice)
            {
                foundDevice = false;
                foreach (VirtualSCSIController scsiController in scsiControllers)
                {
                    if (scsiController.key == dummyDeviceKey)
                    {
                        foundDevice = true;
                        dummyDeviceKey -= 1;
                        break;
                    }
                }
            }

            return dummyDeviceKey;
        }

        /// <summary>
        /// Create an SCSI Controller ConfigSpec
        /// Created only when a new disk arrives and there are no scsi controllers in the VM
        /// </summary>
        /// <param name="bus">the SCSI Adapter index, starting from 0 up to 3</param>
        /// <param name="sharing">the sharing mode of the SCSI Adapter</param>
        /// <returns>ConfigSpec of the new SCSI Adapter</returns>
        private static VirtualDeviceConfigSpec CreateScsiAdapterConfigSpec(int bus, int deviceKeyToUse, VirtualSCSISharing sharing, string scsiTypeName)
        {
            // The controller class is chosen from the guest OS type name. Bus, key and sharing are
            // set afterwards, and the label records the bus and the key.
            VirtualSCSIController scsiAdapter = VMConfigAdaptorVMWare.CreateVirtualSCSIControllerByName(scsiTypeName);
            s_logger.Info($"Created SCSI controller of type {scsiAdapter.GetType().Name}");

            scsiAdapter.busNumber = bus;
            scsiAdapter.key = deviceKeyToUse;
            scsiAdapter.sharedBus = sharing;

            string label = $"new scsi controller, bus={bus} deviceKeyToUse={deviceKeyToUse}";
            scsiAdapter.deviceInfo = new Description() { label = label, summary = label };

            var scsiAdapterSpec = new VirtualDeviceConfigSpec();
            scsiAdapterSpec.operation = VirtualDeviceConfigSpecOperation.add;
            scsiAdapterSpec.device = scsiAdapter;

            return scsiAdapterSpec;
        }

        /// <summary>
        /// Starts from the candidate units 0-6 and 8-15, removes every unit held under this
        /// controller by a VM device or a pending spec, and returns the smallest one left, or -1.
        /// For example, with units 0 and 1 on the VM and 2 in a pending spec, it returns 3. Unit 7
        /// is never offered.
        /// </summary>
        private static int GetAvailableDiskUnitNumber(VirtualMachineConfigInfo vmConfigInfo, List<VirtualDeviceConfigSpec> configSpecs, VirtualDevice scsiDevice)
        {
            var usedDeviceUnitNumber = new SortedSet<int>
            {
                0, 1, 2, 3, 4, 5, 6,
                8, 9, 10, 11, 12, 13, 14, 15
            };

            foreach (VirtualDevice virtualDevice in vmConfigInfo.hardware.device)
            {
                s_logger.Info("virtualDevice.controllerKey={0}, scsiDevice.key={1}, virtualDevice", virtualDevice.controllerKey, scsiDevice.key);
                if (virtualDevice.controllerKey == scsiDevice.key)
                {
                    // Removing a unit that is not in the set does nothing, so a device on unit 7
                    // or a duplicate unit number causes no error.
                    usedDeviceUnitNumber.Remove((int)virtualDevice.unitNumber);
                    s_logger.Info("Unit number {0} under SCSI device {1} is occupied by {2}", virtualDevice.unitNumber, scsiDevice.deviceInfo.label, virtualDevice.deviceInfo.label);
                }
            }

            foreach (VirtualDeviceConfigSpec spec in configSpecs)
            {
                if (spec.device.controllerKey == scsiDevice.key)
                {
                    usedDeviceUnitNumber.Remove((int)spec.device.unitNumber);
                    s_logger.Info("Unit number {0} under SCSI device {1} will be occupied", spec.device.unitNumber, scsiDevice.deviceInfo.label);
                }
            }

            if (usedDeviceUnitNumber.Count == 0)
            {
                s_logger.Info("No available unit numbers under SCSI device {0}", scsiDevice.deviceInfo.label);
                return -1;
            }

            int availableUnitNumber = usedDeviceUnitNumber.Min();
            s_logger.Info("Found available unit number {0} in SCSI device {1}", availableUnitNumber, scsiDevice.deviceInfo.label);
            return availableUnitNumber;
        }
    }
}

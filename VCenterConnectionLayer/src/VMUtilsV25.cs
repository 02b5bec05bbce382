using System.Collections.Generic;
using System.Linq;
using Vim25Api;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// Builds the configuration of a new virtual machine from what the host offers it.
    /// </summary>
    public class VMUtilsV25
    {
        private const int c_controllerKey = -100;
        private const int c_diskKey = -101;
        private const int c_nicKey = -102;

        private readonly ExtendedAppUtil m_appUtil;

        public VMUtilsV25(ExtendedAppUtil appUtil)
        {
            m_appUtil = appUtil;
        }

        /// <summary>
        /// One SCSI controller with the given sharing, one flat disk of volSizeMb on the
        /// datastore and, when the host offers a network, a network card on its first one.
        /// </summary>
        public VirtualMachineConfigSpec createVmConfigSpec(string vmName, string datastoreName, int volSizeMb,
            ManagedObjectReference computeResourceMor, ManagedObjectReference hostMor, VirtualSCSISharing scsiShareBusMode)
        {
            var connection = m_appUtil.GetServiceConnectionV25();
            var environmentBrowser = m_appUtil.GetServiceUtilV25().GetMoRefProp(computeResourceMor, "environmentBrowser");
            ConfigTarget configTarget = connection.Service.QueryConfigTarget(environmentBrowser, hostMor);
            string datastorePath = "[" + datastoreName + "]";

            var controller = new VirtualLsiLogicController { key = c_controllerKey, busNumber = 0, sharedBus = scsiShareBusMode };
            var disk = new VirtualDisk
            {
                key = c_diskKey,
                controllerKey = c_controllerKey,
                unitNumber = 0,
                capacityInKB = (long)volSizeMb * 1024,
                backing = new VirtualDiskFlatVer2BackingInfo { fileName = datastorePath, diskMode = "persistent" }
            };
            var deviceChanges = new List<VirtualDeviceConfigSpec>
            {
                new VirtualDeviceConfigSpec { operation = VirtualDeviceConfigSpecOperation.add, device = controller },
                new VirtualDeviceConfigSpec { operation = VirtualDeviceConfigSpecOperation.add, fileOperation = VirtualDeviceConfigSpecFileOperation.create, device = disk }
            };

            var network = configTarget?.network?.FirstOrDefault(n => n.network != null && n.network.accessible);
            if (network != null)
            {
                deviceChanges.Add(new VirtualDeviceConfigSpec
                {
                    operation = VirtualDeviceConfigSpecOperation.add,
                    device = new VirtualE1000
                    {
                        key = c_nicKey,
                        addressType = "generated",
                        backing = new VirtualEthernetCardNetworkBackingInfo { deviceName = network.network.name, network = network.network.network }
                    }
                });
            }

            return new VirtualMachineConfigSpec
            {
                name = vmName,
                files = new VirtualMachineFileInfo { vmPathName = datastorePath },
                deviceChange = deviceChanges.ToArray()
            };
        }
    }
}

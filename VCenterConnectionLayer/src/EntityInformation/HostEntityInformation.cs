/*
 * Bundles a host's configuration, hardware and runtime state with references to its VMs,
 * datastores and networks. Every value is set once in the constructor. The expression-bodied
 * properties read the stored objects again on each access, so they always reflect what was passed
 * in.
 */
using System.Collections.Generic;
using System.Linq;
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    public class HostEntityInformation : BasicEntityInformation
    {
        public HostConfigInfo Config { get; private set; }
        public ManagedObjectReference[] Vms { get; private set; }
        public ManagedObjectReference[] Datastores { get; private set; }
        public ManagedObjectReference[] Networks { get; private set;}
        public HostHardwareInfo Hardware { get; private set; }
        public HostRuntimeInfo RuntimeInfo { get; private set; }
        public HostEntityInformation(ManagedObjectReference mor, ManagedObjectReference parentFolder, 
            ManagedObjectReference parent, string name, HostConfigInfo config, ManagedObjectReference[] vms, 
            ManagedObjectReference[] datastores, ManagedObjectReference[] networks,HostHardwareInfo hardware, HostRuntimeInfo runtimeInfo)
            :base(mor, parentFolder, parent, name)
        {
            Config = config;
            Vms = vms;
            Datastores = datastores;
            Networks = networks;
            Hardware = hardware;
            RuntimeInfo = runtimeInfo;
        }

        /// <summary>
        /// Counts physical cores, not sockets or threads, and throws if Hardware or its cpuInfo is
        /// null.
        /// </summary>
        public int NumberOfCpus => Hardware.cpuInfo.numCpuCores;
        public long CpuSpeedPerCoreInHz => Hardware.cpuInfo.hz;
        /// <summary>
        /// Falls back to an empty list when Config or the LUN array is null; otherwise keeps only
        /// the LUNs that are SCSI disks.
        /// </summary>
        public IEnumerable<HostScsiDisk> ScsiDisks => Config != null && Config.storageDevice.scsiLun != null
            ? Config.storageDevice.scsiLun.OfType<HostScsiDisk>()
            : new List<HostScsiDisk>();

        public bool InMaintenanceMode => RuntimeInfo.inMaintenanceMode;

        /// <summary>
        /// Compares only the reference's Value string and ignores its type, so any entry with a
        /// matching value counts.
        /// </summary>
        public bool IsContainingSpecificVM(ManagedObjectReference vmMor)
        {
            return Vms.Any(x => x.Value == vmMor.Value);
        }
    }
}

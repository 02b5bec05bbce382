// Stands in for SCVMM's client library (Microsoft.SystemCenter.VirtualMachineManager), which is not served:
// only the members the data contracts of ScvmmBasics.Scvmm.Microsoft.Hosting read.
using System;
using System.Collections.Generic;

namespace Microsoft.SystemCenter.VirtualMachineManager
{
    public class VM
    {
        public Guid ID { get; set; }
        public string VMId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Owner { get; set; }
        public string OwnerIdentifier { get; set; }
        public string ComputerName { get; set; }
        public string Location { get; set; }
        public string VMAddition { get; set; }
        public string AllocatedGPU { get; set; }
        public DateTime CreationTime { get; set; }
        public VMComputerSystemState Status { get; set; }
        public int? CPUUtilization { get; set; }
        public byte CPUCount { get; set; }
        public ProcessorType CPUType { get; set; }
        public int Memory { get; set; }
        public long? PerfMemory { get; set; }
        public short? MemoryAvailablePercentage { get; set; }
        public long? TotalSize { get; set; }
        public Guid? HostId { get; set; }
        public string HostName { get; set; }
        public Host VMHost { get; set; }
        public Host[] ClusterNonPossibleOwner { get; set; }
        public Cloud Cloud { get; set; }
        public OperatingSystem OperatingSystem { get; set; }
        public VirtualDiskDrive[] VirtualDiskDrives { get; set; }
        public VirtualHardDisk[] VirtualHardDisks { get; set; }
        public List<StorageDisk> PassThroughDisks { get; set; }
        public bool HasPassthroughDisk { get; set; }
        public bool HasSharedStorage { get; set; }
        public VirtualSCSIAdapter[] VirtualSCSIAdapters { get; set; }
        public VirtualNetworkAdapter[] VirtualNetworkAdapters { get; set; }
        public bool IsHighlyAvailable { get; set; }
        public bool LimitCPUForMigration { get; set; }
        public bool LimitCPUFunctionality { get; set; }
        public bool? NumLockEnabled { get; set; }
        public bool? SecureBootEnabled { get; set; }
        public Guid? BiosGuid { get; set; }
        public int Generation { get; set; }
        public bool VirtualVideoAdapterEnabled { get; set; }
        public int DiskIO { get; set; }
        public int ExpectedCPUUtilization { get; set; }
        public int NetworkUtilization { get; set; }
        public int RelativeWeight { get; set; }
        public bool? DynamicMemoryEnabled { get; set; }
        public int? DynamicMemoryMinimumMB { get; set; }
        public int? DynamicMemoryMaximumMB { get; set; }
        public int? DynamicMemoryBufferPercentage { get; set; }
    }
}

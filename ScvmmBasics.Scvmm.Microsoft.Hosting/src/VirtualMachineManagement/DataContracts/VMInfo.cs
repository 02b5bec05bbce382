/*
 * Copies one VM object from the Virtual Machine Manager library into a serializable data contract
 * that can be sent across a service boundary. The mapping constructor reads the VM's fields once,
 * derives a few summary values such as the maximum size, the pass-through flag and the first
 * network details, and builds a nested hardware profile. The virtual disk drive and hard disk
 * lists are not built then. They sit in Lazy fields whose factories keep a reference to the VM and
 * run on the first read of the matching property, which serialization does. The two test factories
 * fill only a handful of members and leave the rest at their defaults.
 */
using Microsoft.SystemCenter.VirtualMachineManager;
using Microsoft.VirtualManager.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    [Serializable]
    [DataContract]
    public class VMInfo
    {
        /// <summary>
        /// A public field rather than a property, but still serialized; no code here assigns it, so
        /// it stays null unless a caller fills it.
        /// </summary>
        [DataMember]
        public List<AccessControlInfo> GrantedToList;

        /// <summary>
        /// Backing store for VirtualDiskDrives. It is null after the parameterless constructor, so
        /// the property then returns null; the mapping constructor, the test factory or the
        /// property's private setter are what fill it.
        /// </summary>
        internal Lazy<List<VirtualDiskDriveInfo>> m_virtualDiskDrives;
        /// <summary>
        /// Backing store for VirtualHardDisks. Its factory in the mapping constructor reads the
        /// m_virtualDiskDrives field at the moment it runs, so if the drive Lazy has been replaced
        /// by then, the replacement is what gets passed on.
        /// </summary>
        internal Lazy<List<VirtualHardDiskInfo>> m_virtualHardDisks;

        /// <summary>
        /// Leaves every member at its default apart from HasPassthroughDisk, which becomes false
        /// instead of null; both Lazy fields stay null.
        /// </summary>
        public VMInfo()
        {
            HasPassthroughDisk = false;
        }

        /// <summary>
        /// Maps the given VM. Order matters in one place: OS is set before the hardware profile
        /// because GuestOSId reads OS.ID. Members not assigned here, such as VirtualMachineState,
        /// IsViewOnly or the perf counter IDs, keep their defaults.
        /// </summary>
        public VMInfo(VM vm)
        {
            ID = vm.ID;
            
            VMId = vm.VMId;
            Name = vm.Name;
            CPUUtilization = vm.CPUUtilization;
            AllocatedGPU = vm.AllocatedGPU;
            VMHostId = vm.HostId;
            VMHostName = vm.HostName;

            ComputerName = vm.ComputerName;
            VMStatus = vm.Status;

            // The lambda captures vm, so vm.VirtualDiskDrives is read and converted only on the
            // first read of VirtualDiskDrives, possibly long after construction, and the VM object
            // stays referenced by this instance until then.
            m_virtualDiskDrives = new Lazy<List<VirtualDiskDriveInfo>>(() => DataUtil.GetVirtualDiskDrives(vm.VirtualDiskDrives));

            Owner = vm.Owner;
            OwnerIdentifier = vm.OwnerIdentifier;

            CPUCount = vm.CPUCount;

            Location = vm.Location;
            Memory = vm.Memory;

            TotalSize = vm.TotalSize;
            // Adds the VM's reserved but unused space to its current size; for example 40 GB used
            // with 60 GB reserved gives a TotalMaxSize of 100 GB while TotalSize stays 40 GB.
            TotalMaxSize = vm.TotalSize + DataUtil.GetVMReservedUnusedSpace(vm);
            
            PerfMemory = vm.PerfMemory;
            m_virtualHardDisks = new Lazy<List<VirtualHardDiskInfo>>(() => DataUtil.GetVirtualHardDiskInfo(vm.VirtualHardDisks, m_virtualDiskDrives));
            HasSharedStorage = vm.HasSharedStorage;

            List<StorageDisk> passTroughDisks = vm.PassThroughDisks;
            // True when the VM reports the flag or lists at least one pass-through disk: a false
            // flag with one listed disk gives true, while a false flag with a null or empty list
            // gives false.
            HasPassthroughDisk = vm.HasPassthroughDisk || (passTroughDisks != null && passTroughDisks.Count > 0);
            // A null owner list becomes an empty list, so after this constructor the property is
            // never null; otherwise each host ID is turned into its string form.
            ClusterNonPossibleOwnersIds = vm.ClusterNonPossibleOwner == null ? new List<string>() : vm.ClusterNonPossibleOwner.Select(host => host.ID.ToString()).ToList();
            
            OS = DataUtil.GetOS(vm.OperatingSystem);
            CurrentAvailableMemoryPercent = vm.MemoryAvailablePercentage;

            // HostGroup stays null for a VM without a host.
            if (vm.VMHost != null)
            {
                HostGroup = DataUtil.GetHostGroupInfo(vm.VMHost.VMHostGroup);
            }

            VMAddition = vm.VMAddition;

            // CloudName stays null when the VM belongs to no cloud.
            if (vm.Cloud != null)
            {
                CloudName = vm.Cloud.Name;
            }

            // Hardware snapshot of the VM. Nullable inputs get fixed fallbacks: NumLock and
            // SecureBootEnabled default to false, BiosId to Guid.Empty and AttachedDisksCount to
            // 0. AttachedDisksCount is counted eagerly from the drive array, so it is filled even
            // though the drive list itself is deferred. NetworkAdapterInfos becomes an empty list
            // rather than null, which the check below relies on.
            HardwareProfileDataContract = new HardwareProfileDataContract()
            {
                HighlyAvailable = vm.IsHighlyAvailable,
                LimitCPUForMigration = vm.LimitCPUForMigration,
                LimitCPUFunctionality = vm.LimitCPUFunctionality,
                NumLock = vm.NumLockEnabled ?? false,
                DynamicMemoryEnabled = vm.DynamicMemoryEnabled,
                AttachedDisksCount = vm.VirtualDiskDrives == null ? 0 : vm.VirtualDiskDrives.Length,                
                VirtualVideoAdapterEnabled = vm.VirtualVideoAdapterEnabled,
                CPUCount = vm.CPUCount,
                DiskIO = vm.DiskIO,
                ExpectedCPUUtilization = vm.ExpectedCPUUtilization,
                MemoryMB = vm.Memory,
                NetworkUtilization = vm.NetworkUtilization,
                RelativeWeight = vm.RelativeWeight,
                Description = vm.Description,
                Name = vm.Name,
                Owner = vm.Owner,
                CPUTypeName = vm.CPUType.Name,
                Generation = vm.Generation,
                GuestOSId = OS.ID,                
                ScsiAdapters = vm.VirtualSCSIAdapters.Select(vsa => new VMVirtualSCSIAdapterInfo(vsa.ID, vsa.Name, vsa.Enabled, vsa.AdapterID, vsa.Bus, vsa.AddedTime)).ToList(),
                NetworkAdapterInfos = vm.VirtualNetworkAdapters != null ? vm.VirtualNetworkAdapters.Select(vna => new NetworkAdapterInfo(vna)).ToList() : new List<NetworkAdapterInfo>(),
                SecureBootEnabled = vm.SecureBootEnabled ?? false,
                BiosId = vm.BiosGuid ?? Guid.Empty
            };

            // Minimum, maximum and buffer values are passed to the profile only when dynamic
            // memory is on; otherwise they are not copied.
            if (HardwareProfileDataContract.DynamicMemoryEnabled == true)
            {
                HardwareProfileDataContract.SetDynamicMemory(vm.DynamicMemoryMinimumMB, vm.DynamicMemoryMaximumMB, vm.DynamicMemoryBufferPercentage);
            }

            // With no adapters, both NetworkPhysicalAddress and LogicalNetworkName stay null; with
            // adapters but no match, they become empty strings, so callers can tell the two cases
            // apart.
            if (HardwareProfileDataContract.NetworkAdapterInfos.Any())
            {
                // Takes the first entry of the first adapter whose VNicIpConfig is non-empty: if
                // adapter A has no entries and adapter B has "b1" and "b2", the value is "b1".
                NetworkAdapterInfo firstNetworkAdapterThatHasAnyIpConfig = HardwareProfileDataContract.NetworkAdapterInfos.FirstOrDefault(na => na.VNicIpConfig.Any());
                NetworkPhysicalAddress = firstNetworkAdapterThatHasAnyIpConfig == null ? string.Empty : firstNetworkAdapterThatHasAnyIpConfig.VNicIpConfig.First();
                // Searched separately, so the adapter that gives the network name may differ from
                // the one that gave the address above.
                NetworkAdapterInfo firstNetworkAdapterThatHasLogicalNetworkName = HardwareProfileDataContract.NetworkAdapterInfos.FirstOrDefault(na => !string.IsNullOrEmpty(na.LogicalNetworkName));
                LogicalNetworkName = firstNetworkAdapterThatHasLogicalNetworkName == null ? string.Empty : firstNetworkAdapterThatHasLogicalNetworkName.LogicalNetworkName;
            }

            CreationTime = vm.CreationTime;
        }

        /// <summary>
        /// Builds an instance without a VM so tests control the ID, the names and both disk lists;
        /// every other member keeps its default, and either Lazy may be null, in which case the
        /// matching property returns null.
        /// </summary>
        public static VMInfo CreateForTesting(Guid id, string vmId, string vmName, Lazy<List<VirtualHardDiskInfo>> virtualHardDiskInfos, Lazy<List<VirtualDiskDriveInfo>> virtualDiskDrivesInfos)            
        {
            return new VMInfo()
            {
                ID = id,
                VMId = vmId,
                Name = vmName,                
                m_virtualHardDisks = virtualHardDiskInfos,
                m_virtualDiskDrives = virtualDiskDrivesInfos
            };
        }

        /// <summary>
        /// Sets only VMStatus; both Lazy fields are null, so the disk properties return null, and
        /// HasPassthroughDisk is false from the parameterless constructor.
        /// </summary>
        public static VMInfo CreateForTesting(VMComputerSystemState vmComputerSystemState)
        {
            return new VMInfo()
            {
                VMStatus = vmComputerSystemState
            };
        }
        
        /// <summary>
        /// Lists 27 members by index 0 to 26, so adding one means extending both the format text
        /// and the argument list in step. The disk lists are left out, so calling this never
        /// triggers the deferred disk queries.
        /// </summary>
        public override string ToString()
        {
            return string.Format("ID: {0}, VMId: {1}, Name: {2}, CPUUtilization: {3}, Owner: {4}, OwnerIdentifier: {5}, VMHostId: {6}, ComputerName: {7}, HardwareProfileDataContract: {8}, Location: {9}, VMAddition: {10}, " +
                                "AllocatedGPU: {11}, CurrentAvailableMemoryPercent: {12}, PerfMemory: {13}, TotalMaxSize: {14}, TotalSize: {15}, VMHostName: {16}, VMStatus: {17}, CPUCount: {18}, " +
                                "Memory: {19}, OS: {20}, HasSharedStorage: {21}, HostGroup: {22}, CloudName: {23}, LogicalNetworkName: {24}, NetworkPhysicalAddress: {25}, ClusterNonPossibleOwnersIds: {26}",
                                ID, VMId, Name, CPUUtilization, Owner, OwnerIdentifier, VMHostId, ComputerName, HardwareProfileDataContract, Location, VMAddition,
                                AllocatedGPU, CurrentAvailableMemoryPercent, PerfMemory, TotalMaxSize, TotalSize, VMHostName, VMStatus, CPUCount,
                                Memory, OS, HasSharedStorage, HostGroup, CloudName, LogicalNetworkName, NetworkPhysicalAddress, ClusterNonPossibleOwnersIds);
        }

        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public string VMId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? CPUUtilization { get; set; }

        [DataMember]
        public bool IsViewOnly { get; set; }

        [DataMember]
        public DateTime? LastUpdatedTimestamp { get; set; }

        [DataMember]
        public DateTime? AddedTimestamp { get; set; }

        [DataMember]
        public DateTime CreationTime { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool? Enabled { get; set; }

        [DataMember]
        public DateTime ModifiedTime { get; set; }

        [DataMember]
        public int? ObjectState { get; set; }

        [DataMember]
        public VMMObjectTypeInfo ObjectType { get; set; }

        [DataMember]
        public string Owner { get; set; }

        /// <summary>
        /// Under DataContractSerializer, members with an explicit Order are written after all
        /// members without one, so OwnerIdentifier comes after the rest of this contract's members
        /// in the serialized form.
        /// </summary>
        [DataMember(Order = 2)]
        public string OwnerIdentifier { get; set; }

        [DataMember]
        public Guid? UserRoleID { get; set; }

        [DataMember]
        public Guid? CloudId { get; set; }

        [DataMember]
        public VMMObjectTypeInfo HostType { get; set; }

        [DataMember]
        public Guid? LibServerId { get; set; }

        [DataMember]
        public Guid? VMHostId { get; set; }
       
        [DataMember]
        public string BinLocation { get; set; }
        
        [DataMember]
        public long? BinSize { get; set; }
       
        [DataMember]
        public string ComputerName { get; set; }
        
        [DataMember]
        public string CostCenter { get; set; }
        
        [DataMember]
        public string[] Custom { get; set; }
        
        [DataMember]
        public int? DelayStart { get; set; }
        
        [DataMember]
        public bool? ExcludeFromPRO { get; set; }

        [DataMember]
        public HardwareProfileDataContract HardwareProfileDataContract { get; set; }

        /// <summary>
        /// Serialized although protected, since DataMember also applies to non-public members.
        /// </summary>
        [DataMember]
        protected bool? isCustomizable { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public uint? QuotaPoint { get; set; }

        [DataMember]
        public bool? RunGuestSystem { get; set; }

        [DataMember]
        public bool SANCloneCapable { get; set; }

        [DataMember]
        public byte[] SanStatusData { get; set; }

        [DataMember]
        public VMStartActionInfo? StartAction { get; set; }

        [DataMember]
        public VMStopActionInfo? StopAction { get; set; }
        
        [DataMember]
        public string Tag { get; set; }

        [DataMember]
        public bool? UseHardwareAssist { get; set; }

        /// <summary>
        /// Serialization reads this getter and so triggers the lazy disk query.
        /// </summary>
        [DataMember]
        public List<VirtualDiskDriveInfo> VirtualDiskDrives { get { return m_virtualDiskDrives?.Value; } private set { m_virtualDiskDrives = new Lazy<List<VirtualDiskDriveInfo>>(() => value); } }

        [DataMember]
        public string VMAddition { get; set; }

        [DataMember]
        public List<Guid> VMCheckpointIds { get; set; }
        
        [DataMember]
        public List<Guid> VMSnapshotIds { get; set; }
        
        [DataMember]
        public string VsvLocation { get; set; }
        
        [DataMember]
        public ushort? VsvProcessorArchitecture { get; set; }

        [DataMember]
        public string VsvProcessorManufacturer { get; set; }
        
        [DataMember]
        public string VsvProcessorStepping { get; set; }
        
        [DataMember]
        public long? VsvSize { get; set; }

        [DataMember]
        public Version VsvVirtualServerVersion { get; set; }

        [DataMember]
        public string AllocatedGPU { get; set; }

        [DataMember]
        public ApplicationStateInfo AppDeploymentState { get; set; }

        [DataMember]
        public List<Guid> ApplicationIds { get; set; }

        [DataMember]
        public int? AvailableMemoryBuffer { get; set; }

        [DataMember]
        public bool? BackupEnabled { get; set; }

        [DataMember]
        public string CheckpointLocation { get; set; }
        
        [DataMember]
        public Guid? ComplianceStatusID { get; set; }
       
        [DataMember]
        public Guid? ComputerTierId { get; set; }
       
        [DataMember]
        public Guid CPUTieredPerfCounterID { get; set; }
        
        [DataMember]
        public Guid DiskBytesReadTieredPerfCounterID { get; set; }
       
        [DataMember]
        public Guid DiskBytesWriteTieredPerfCounterID { get; set; }
        
        [DataMember]
        public Guid MemoryTieredPerfCounterID { get; set; }

        [DataMember]
        public Guid NetworkBytesReadTieredPerfCounterID { get; set; }
        
        [DataMember]
        public Guid NetworkBytesWriteTieredPerfCounterID { get; set; }
        
        [DataMember]
        public string CreationSource { get; set; }

        [DataMember]
        public short? CurrentAvailableMemoryPercent { get; set; }

        [DataMember]
        public int? CurrentMemory { get; set; }

        [DataMember]
        public bool? DataExchangeEnabled { get; set; }

        [DataMember]
        public Guid? FailedJobID { get; set; }

        [DataMember]
        public bool? HasPassthroughDisk { get; set; }

        [DataMember]
        public bool? HeartbeatEnabled { get; set; }

        [DataMember]
        public bool IsFaultTolerant { get; set; }

        /// <summary>
        /// Private, yet still serialized through DataMember.
        /// </summary>
        [DataMember]
        private bool isUndergoingLiveMigration { get; set; }

        [DataMember]
        public string LastRestoredCheckpointID { get; set; }

        [DataMember]
        public bool? OSShutdownEnabled { get; set; }

        [DataMember]
        public string ParentId { get; set; }

        [DataMember]
        public int? PerfCPUUtilization { get; set; }

        [DataMember]
        public long? PerfDiskBytesRead { get; set; }

        [DataMember]
        public long? PerfDiskBytesWrite { get; set; }

        [DataMember]
        public long? PerfMemory { get; set; }

        [DataMember]
        public long? PerfNetworkBytesRead { get; set; }

        [DataMember]
        public long? PerfNetworkBytesWrite { get; set; }

        [DataMember]
        public Guid RootVMId { get; set; }
       
        [DataMember]
        public byte[] ServiceErrorData { get; set; }
        
        [DataMember]
        public VMMObjectTypeInfo SrcObjectType { get; set; }
        
        [DataMember]
        public byte[] ThumbnailImage { get; set; }

        [DataMember]
        public bool? TimeSynchronizationEnabled { get; set; }

        /// <summary>
        /// Filled by the mapping constructor as TotalSize plus reserved unused space, so a VM with
        /// no reserved space gets the same value in both.
        /// </summary>
        [DataMember]
        public long? TotalMaxSize { get; set; }

        [DataMember]
        public long? TotalSize { get; set; }

        [DataMember]
        public byte[] UnsupportedReasonData { get; set; }

        [DataMember]
        public int? UpgradeDomain { get; set; }

        [DataMember]
        public VirtualizationPlatformInfo VirtualizationPlatform { get; set; }
        
        [DataMember]
        public VMComputerSystemStateInfo VirtualMachineState { get; set; }
       
        [DataMember]
        public string VmcLocation { get; set; }
        
        [DataMember]
        public DateTime? VMConfigModifiedTime { get; set; }
        
        [DataMember]
        public string VMConfigResource { get; set; }

        [DataMember]
        public string VMInGuestCheckpointXml { get; set; }
        
        [DataMember]
        public string VMResource { get; set; }
        
        [DataMember]
        public string VMResourceGroup { get; set; }
        
        [DataMember]
        public string VMResourceGroupID { get; set; }
       
        [DataMember]
        public Guid? VmwResourcePoolID { get; set; }

        [DataMember]
        public string VMHostName { get; set; }
        
        /// <summary>
        /// The mapping constructor fills this one; the separate VirtualMachineState member is not
        /// set by it.
        /// </summary>
        [DataMember]
        public VMComputerSystemState VMStatus { get; set; }
        
        /// <summary>
        /// Held as a byte, so the count ranges from 0 to 255.
        /// </summary>
        [DataMember]
        public byte CPUCount { get; set; }
       
        [DataMember]
        public int Memory { get; set; }
        
        [DataMember]
        public OperatingSystemInfo OS { get; set; }

        /// <summary>
        /// Reading this getter runs the hard-disk factory on first use and returns null when no
        /// Lazy is set; the private setter wraps an assigned list in a new Lazy, replacing any
        /// deferred query.
        /// </summary>
        [DataMember]
        public List<VirtualHardDiskInfo> VirtualHardDisks { get { return m_virtualHardDisks?.Value; } private set { m_virtualHardDisks = new Lazy<List<VirtualHardDiskInfo>>(() => value); } }

        [DataMember]
        public bool HasSharedStorage { get; set; }

        [DataMember]
        public HostGroupsInfo HostGroup { get; set; }

        [DataMember]
        public string CloudName { get; set; }

        [DataMember]
        public string LogicalNetworkName { get; set; }

        [DataMember]
        public string NetworkPhysicalAddress { get; set; }

        /// <summary>
        /// Host IDs stored as strings; never null after the mapping constructor, but null after the
        /// parameterless one unless assigned.
        /// </summary>
        [DataMember]
        public List<string> ClusterNonPossibleOwnersIds { get; set; }
    }
}

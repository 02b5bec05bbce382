using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.VirtualManager.Utils;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    [Serializable]
    [DataContract]
    public class HardwareProfileDataContract
    {
        public void SetDynamicMemory(int? minimumMB, int? maximumMB, int? bufferPercentage)
        {
            DynamicMemoryMinimumMB = minimumMB;
            DynamicMemoryMaximumMB = maximumMB;
            DynamicMemoryBufferPercentage = bufferPercentage;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Owner { get; set; }

        [DataMember]
        public bool HighlyAvailable { get; set; }

        [DataMember]
        public bool LimitCPUForMigration { get; set; }

        [DataMember]
        public bool LimitCPUFunctionality { get; set; }

        [DataMember]
        public bool NumLock { get; set; }

        [DataMember]
        public int AttachedDisksCount { get; set; }

        [DataMember]
        public bool VirtualVideoAdapterEnabled { get; set; }

        [DataMember]
        public byte CPUCount { get; set; }

        [DataMember]
        public string CPUTypeName { get; set; }

        [DataMember]
        public int DiskIO { get; set; }

        [DataMember]
        public int ExpectedCPUUtilization { get; set; }

        [DataMember]
        public int NetworkUtilization { get; set; }

        [DataMember]
        public int RelativeWeight { get; set; }

        [DataMember]
        public int MemoryMB { get; set; }

        [DataMember]
        public bool? DynamicMemoryEnabled { get; set; }

        [DataMember]
        public int? DynamicMemoryMinimumMB { get; set; }

        [DataMember]
        public int? DynamicMemoryMaximumMB { get; set; }

        [DataMember]
        public int? DynamicMemoryBufferPercentage { get; set; }

        [DataMember]
        public int Generation { get; set; }

        [DataMember]
        public Guid GuestOSId { get; set; }

        [DataMember]
        public bool SecureBootEnabled { get; set; }

        [DataMember]
        public Guid BiosId { get; set; }

        [DataMember]
        public List<VMVirtualSCSIAdapterInfo> ScsiAdapters { get; set; }

        [DataMember]
        public List<NetworkAdapterInfo> NetworkAdapterInfos { get; set; }
    }
}

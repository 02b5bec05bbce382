using System;
using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class VirtualMachineReflection : BaseVCenterEntityReflection, ICopyable<VirtualMachineReflection>
    {
        public VMIdentifier VMIdentifier { get; set; }
        public FolderIdentifier OwningFolder { get; set; }
        public HostIdentifier HostIdentifier { get; set; }
        public ResourcePoolIdentifier ResourcePool { get; set; }
        public string GuestComputerName { get; set; }
        public Configuration.GuestOperatingSystem GuestOperatingSystem { get; set; }
        public string Version { get; set; }
        public string ManagedBy { get; set; }
        public int ProvisionedSizeInMB { get; set; }
        public bool IsVMPowered { get; set; }
        public bool IsConnectedToVC { get; set; }
        public bool Removed { get; set; }
        public List<VNicReflection> VirtualNics { get; set; } = new List<VNicReflection>();
        public List<VMVolumeReflection> Volumes { get; set; } = new List<VMVolumeReflection>();

        public void Replace(VirtualMachineReflection other)
        {
            ReplaceEntity(other);
        }

        public VirtualMachineReflection Copy()
        {
            return CopyEntity<VirtualMachineReflection>();
        }
    }
}

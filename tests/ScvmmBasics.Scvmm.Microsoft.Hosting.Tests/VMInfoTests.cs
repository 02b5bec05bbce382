using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.SystemCenter.VirtualMachineManager;
using ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts;
using Xunit;
using OperatingSystem = Microsoft.SystemCenter.VirtualMachineManager.OperatingSystem;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Tests
{
    public class VMInfoTests
    {
        private static readonly DateTime s_added = new DateTime(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc);

        private static VM CreateVM()
        {
            var system = new VirtualHardDisk { ID = Guid.NewGuid(), Name = "system", Location = @"C:\vms\system.vhdx", Size = 30L << 30, MaximumSize = 40L << 30 };
            var data = new VirtualHardDisk { ID = Guid.NewGuid(), Name = "data", Location = @"C:\vms\data.vhdx", Size = 5L << 30, MaximumSize = 10L << 30 };
            var group = new HostGroup { ID = Guid.NewGuid(), Name = "Production", Path = @"All Hosts\Production" };
            return new VM
            {
                ID = Guid.NewGuid(),
                VMId = "vm-1",
                Name = "web01",
                Owner = @"corp\alice",
                OwnerIdentifier = "S-1-5-21-1",
                Status = VMComputerSystemState.Running,
                CPUCount = 2,
                CPUType = new ProcessorType { Name = "3.60 GHz Xeon" },
                Memory = 4096,
                TotalSize = 35L << 30,
                OperatingSystem = new OperatingSystem { ID = Guid.NewGuid(), Name = "Windows Server 2019" },
                VMHost = new Host { ID = Guid.NewGuid(), VMHostGroup = group },
                ClusterNonPossibleOwner = new[] { new Host { ID = Guid.NewGuid() } },
                Cloud = new Cloud { Name = "cloud-a" },
                VirtualHardDisks = new[] { system, data },
                VirtualDiskDrives = new[]
                {
                    new VirtualDiskDrive { ID = Guid.NewGuid(), Name = "SCSI 0:0", VirtualHardDisk = system },
                    new VirtualDiskDrive { ID = Guid.NewGuid(), Name = "SCSI 0:1", VirtualHardDisk = data }
                },
                PassThroughDisks = new List<StorageDisk> { new StorageDisk() },
                VirtualSCSIAdapters = new[] { new VirtualSCSIAdapter { ID = Guid.NewGuid(), Name = "SCSI 0", Enabled = true, AdapterID = 7, Bus = 0, AddedTime = s_added } },
                VirtualNetworkAdapters = new[]
                {
                    new VirtualNetworkAdapter(),
                    new VirtualNetworkAdapter { IPv4Addresses = new List<string> { "10.0.0.5", "10.0.0.6" }, LogicalNetwork = "VM Network" }
                },
                DynamicMemoryEnabled = true,
                DynamicMemoryMinimumMB = 512,
                DynamicMemoryMaximumMB = 8192,
                DynamicMemoryBufferPercentage = 20
            };
        }

        [Fact]
        public void VMInfo_FromVM_CopiesDisksAdaptersAndOwner()
        {
            VM vm = CreateVM();

            var info = new VMInfo(vm);

            Assert.Equal(@"corp\alice", info.Owner);
            Assert.Equal("S-1-5-21-1", info.OwnerIdentifier);
            Assert.Equal(50L << 30, info.TotalMaxSize);
            Assert.Equal(vm.VirtualDiskDrives.Select(d => d.ID), info.VirtualDiskDrives.Select(d => d.ID));
            Assert.Equal(vm.VirtualDiskDrives.Select(d => (Guid?)d.ID), info.VirtualHardDisks.Select(d => d.VirtualDiskDriveID));
            Assert.True(info.HasPassthroughDisk);
            Assert.Equal(new[] { vm.ClusterNonPossibleOwner[0].ID.ToString() }, info.ClusterNonPossibleOwnersIds);
            Assert.Equal("Production", info.HostGroup.Name);
            Assert.Equal("cloud-a", info.CloudName);
            Assert.Equal("10.0.0.5", info.NetworkPhysicalAddress);
            Assert.Equal("VM Network", info.LogicalNetworkName);

            HardwareProfileDataContract profile = info.HardwareProfileDataContract;
            Assert.Equal(2, profile.AttachedDisksCount);
            Assert.Equal(vm.OperatingSystem.ID, profile.GuestOSId);
            Assert.Equal("3.60 GHz Xeon", profile.CPUTypeName);
            Assert.Equal(new[] { new VMVirtualSCSIAdapterInfo(vm.VirtualSCSIAdapters[0].ID, "SCSI 0", true, 7, 0, s_added) }, profile.ScsiAdapters);
            Assert.Equal(2, profile.NetworkAdapterInfos.Count);
            Assert.Equal(new int?[] { 512, 8192, 20 }, new[] { profile.DynamicMemoryMinimumMB, profile.DynamicMemoryMaximumMB, profile.DynamicMemoryBufferPercentage });
        }

        [Fact]
        public void VMInfo_FromBareVM_LeavesOptionalPartsEmpty()
        {
            VM vm = CreateVM();
            vm.VirtualDiskDrives = null;
            vm.VirtualNetworkAdapters = null;
            vm.PassThroughDisks = null;
            vm.ClusterNonPossibleOwner = null;
            vm.VMHost = null;
            vm.DynamicMemoryEnabled = false;

            var info = new VMInfo(vm);

            Assert.False(info.HasPassthroughDisk);
            Assert.Empty(info.ClusterNonPossibleOwnersIds);
            Assert.Null(info.HostGroup);
            Assert.Null(info.NetworkPhysicalAddress);
            Assert.Empty(info.HardwareProfileDataContract.NetworkAdapterInfos);
            Assert.Equal(0, info.HardwareProfileDataContract.AttachedDisksCount);
            Assert.Null(info.HardwareProfileDataContract.DynamicMemoryMaximumMB);
        }

        [Fact]
        public void VMInfo_DataContractRoundTrip_KeepsTheSnapshot()
        {
            var sent = new VMInfo(CreateVM());
            var serializer = new DataContractSerializer(typeof(VMInfo));
            var stream = new MemoryStream();

            serializer.WriteObject(stream, sent);
            stream.Position = 0;
            var received = (VMInfo)serializer.ReadObject(stream);

            Assert.Equal(sent.ToString(), received.ToString());
            Assert.Equal(sent.VirtualHardDisks.Select(d => d.Location), received.VirtualHardDisks.Select(d => d.Location));
            Assert.Equal(sent.VirtualDiskDrives.Select(d => d.ID), received.VirtualDiskDrives.Select(d => d.ID));
            Assert.Equal(sent.HardwareProfileDataContract.ScsiAdapters, received.HardwareProfileDataContract.ScsiAdapters);
            Assert.Equal("VM Network", received.HardwareProfileDataContract.NetworkAdapterInfos[1].LogicalNetworkName);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionVM : IPlatformReflectionVM
    {
        public VMIdentifier VMIdentifier { get; private set; }
        public string Name { get; private set; }
        public VMHostInfo HostInfo { get; private set; }
        public IReadOnlyList<IPlatformReflectionVolume> Volumes { get; private set; }
        public IReadOnlyList<VNicReflection> Nics { get; private set; }

        public static PlatformReflectionVM FromVirtualMachineReflection(VirtualMachineReflection vm, VMHostInfo hostInfo, IEnumerable<IPlatformReflectionVolume> volumes)
        {
            return vm == null ? null : new PlatformReflectionVM
            {
                VMIdentifier = vm.VMIdentifier,
                Name = vm.DisplayName,
                HostInfo = hostInfo,
                Volumes = volumes?.ToList(),
                Nics = vm.VirtualNics.SafeCopy()
            };
        }
    }
}

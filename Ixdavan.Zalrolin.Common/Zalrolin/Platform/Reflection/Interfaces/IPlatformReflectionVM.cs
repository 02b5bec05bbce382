using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionVM
    {
        VMIdentifier VMIdentifier { get; }
        string Name { get; }
        VMHostInfo HostInfo { get; }
        IReadOnlyList<IPlatformReflectionVolume> Volumes { get; }
        IReadOnlyList<VNicReflection> Nics { get; }
    }
}

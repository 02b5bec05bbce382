using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionDatacenter
    {
        DatacenterIdentifier DatacenterIdentifier { get; }
        string Name { get; }
    }
}

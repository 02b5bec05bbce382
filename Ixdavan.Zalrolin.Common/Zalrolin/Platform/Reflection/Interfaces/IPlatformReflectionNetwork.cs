using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionNetwork
    {
        NetworkIdentifier NetworkIdentifier { get; }
        string Name { get; }
    }
}

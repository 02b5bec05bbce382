using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionDatastore
    {
        DatastoreIdentifier DatastoreIdentifier { get; }
        string Name { get; }
    }
}

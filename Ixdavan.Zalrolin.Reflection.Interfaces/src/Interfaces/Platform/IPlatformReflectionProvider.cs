/*
 * Collects platform data: the whole reflection with its root identifier, one VM entity, or a VM
 * folder as a reflection of its own; the owning datacenter argument defaults to null.
 */
using Ixdavan.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformReflectionProvider
    {
        bool DumpContext { set; get; }
        IReflectionResult CollectReflection(out IPlatformReflection reflection, out IIdentifier root);
        IPlatformEntity CollectVMEntity(IIdentifier id, IIdentifier owningDatacenter = null);
        IPlatformReflection CollectVMFolder(FolderIdentifier id, IIdentifier owningDatacenter = null);
    }
}

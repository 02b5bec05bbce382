/*
 * Operations a resiliency step runs on one entity identifier: copy or add its last known state,
 * delete it, or update it, with each returning a result.
 */
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformReflectionResilencyHandlers
    {
        IReflectionResult CopyLastKnown(IIdentifier id, IPlatformReflectionResiliency resiliency);
        IReflectionResult AddLastKnown(IIdentifier id, IPlatformReflectionResiliency resiliency);

        IReflectionResult Delete(IIdentifier id, IPlatformReflectionResiliency resiliency);
        IReflectionResult Update(IIdentifier id, IPlatformReflectionResiliency resiliency);
    }
}

/*
 * A resiliency step that applies itself and reports the outcome.
 */
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformReflectionResiliency
    {
        IReflectionResult Apply();
    }
}

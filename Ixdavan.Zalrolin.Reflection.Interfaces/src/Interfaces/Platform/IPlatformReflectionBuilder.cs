/*
 * Builds a platform reflection, handing it back through an out parameter together with a result.
 */
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformReflectionBuilder<T>
    {
        IReflectionResult Build(out IPlatformReflection platformReflection);
    }
}

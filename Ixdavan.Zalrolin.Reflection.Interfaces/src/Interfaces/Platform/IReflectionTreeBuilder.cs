/*
 * Builds a tree of type T, returning it through out with a result.
 */
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IReflectionTreeBuilder<T>
    {
        IReflectionResult Exec(out T result);
    }
}

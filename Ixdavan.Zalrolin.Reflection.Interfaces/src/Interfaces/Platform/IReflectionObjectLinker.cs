/*
 * Links a child object to a parent object of the same type.
 */
namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IReflectionObjectLinker<in T>
    {
        void Link(T parent, T child);
    }
}

/*
 * Contract to store and read back the single local platform reflection.
 */
namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface ILocalPlatformReflectionCache<in T>
    {
        void SetLocal(IPlatformReflection reflection);
        IPlatformReflection GetLocalPlatformReflection();
    }
}

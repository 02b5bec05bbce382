/*
 * Caches one reflection for each site plus a local one, with set, remove, contains and get
 * operations, and it inherits waiting for reflection updates and the local platform reflection
 * cache.
 */
using Ixdavan.Zalrolin.Common.SiteControl;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces
{
    public interface ICachedReflections<T> : IReflectionUpdateWaiter, Interfaces.Platform.ILocalPlatformReflectionCache<T>
    {
        void SetCachedReflection(SiteIdentifier siteIdentifier, T indexedSiteReflection);
        void SetLocalCachedReflection(T indexedSiteReflection);
        void RemoveReflection(SiteIdentifier siteIdentifier);
        bool ContainsReflection(SiteIdentifier siteIdentifier);
        bool ContainsLocalReflection();
        T GetReflection(SiteIdentifier siteIdentifier);
        T GetLocalReflection();
    }
}

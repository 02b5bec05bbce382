/*
 * Adds a remote site to the virtualization manager reflection cache or removes one from it.
 */
using Ixdavan.Zalrolin.Common.SiteControl;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces
{
    public interface IVirtualizationManagerReflectionCache
    {
        void AddSite(SiteIdentifier remoteSiteIdentifier);
        void RemoveSite(SiteIdentifier remoteSiteIdentifier);
    }
}

/*
 * Turns a raw reflection object into an entity under a parent identifier.
 */
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformEntityConverter<in T>
    {
        IPlatformEntity Convert(T reflectionObj, IIdentifier parent);
    }
}

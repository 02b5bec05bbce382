/*
 * Extends the platform entity contract with a getter that returns its identifier as a specific
 * type.
 */
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformEntity<out TIdentifier> : IPlatformEntity, IPlatformRevision, IPlatformEntityDependency where TIdentifier : IIdentifier
    {
        TIdentifier GetIdentifier();
    }
}

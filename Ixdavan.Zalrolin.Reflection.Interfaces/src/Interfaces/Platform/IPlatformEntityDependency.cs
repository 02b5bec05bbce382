/*
 * Lists the identifiers that depend on an entity, and lets callers associate entities or reset
 * that state.
 */
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformEntityDependency
    {
        IIdentifier[] GetDependents();
        void Associate(IPlatformEntity id);
        void Reset();
    }
}

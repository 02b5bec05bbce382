/*
 * Describes one entity in a platform reflection: its symbol, its own and parent identifiers, its
 * collection state and last error, the raw reflection object behind it, and a way to copy it.
 */
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformEntity : IPlatformRevision, IPlatformEntityDependency
    {
        string Symbol { get; }
        IIdentifier ID { get; }
        IIdentifier ParentID { get; }
        PlatformEntityState State { get; }
        IPlatformEntityError LastError { set; get; }
        object GetReflectionObj();
        IPlatformEntity Copy(IIdentifier overrideParentID = null, IPlatformEntityError overrideLastError = null);
    }
}

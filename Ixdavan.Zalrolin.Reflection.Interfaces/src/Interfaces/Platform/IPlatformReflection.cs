/*
 * A named, identified snapshot of platform entities that can be enumerated as a collection, looked
 * up by identifier, and queried for children; Sync exposes an object to lock on.
 */
using System;
using System.Collections.Generic;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    public interface IPlatformReflection : IReadOnlyCollection<IPlatformEntity>, IPlatformRevision, ICloneable
    {
        string Name { get; }
        Guid ID { get; }
        object Sync { get; }

        IPlatformEntity[] Entities { get; }
        IPlatformEntity GetEntity(IIdentifier id);
        T GetEntity<T>(IIdentifier id) where T : IPlatformEntity;

        IIdentifier[] GetChildren(IIdentifier id);

        /// <summary>
        /// Hides ICloneable.Clone with a typed return, so callers get a reflection without casting
        /// from object.
        /// </summary>
        new IPlatformReflection Clone();
    }
}

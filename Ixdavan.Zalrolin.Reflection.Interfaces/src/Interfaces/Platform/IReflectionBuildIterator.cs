using System;
using System.Collections.Generic;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    /// <summary>
    /// Yields (parent, child) identifier pairs; the root comes with a null parent.
    /// </summary>
    public interface IReflectionBuildIterator : IEnumerable<Tuple<IIdentifier, IIdentifier>>
    {
    }
}

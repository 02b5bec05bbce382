using System;
using System.Collections.Generic;
using Ixdavan.Common;

namespace Ixdavan.Zalrolin.Reflection.Interfaces.Platform
{
    /// <summary>
    /// Walks raw platform objects, each paired with the identifier of its parent.
    /// </summary>
    public interface IReflectionEnumerator<T> : IEnumerable<Tuple<IIdentifier, T>>
    {
    }
}

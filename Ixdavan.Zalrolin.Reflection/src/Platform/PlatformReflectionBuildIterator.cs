using System;
using System.Collections;
using System.Collections.Generic;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    /// <summary>
    /// Walks a reflection from the root down by ParentID: first (null, root), then every
    /// (parent, child) pair, parents before their children.
    /// </summary>
    public class PlatformReflectionBuildIterator : IReflectionBuildIterator
    {
        private readonly IPlatformReflection m_reflection;
        private readonly IIdentifier m_root;

        public PlatformReflectionBuildIterator(IPlatformReflection reflection, IIdentifier root)
        {
            m_reflection = reflection;
            m_root = root;
        }

        public IEnumerator<Tuple<IIdentifier, IIdentifier>> GetEnumerator()
        {
            yield return Tuple.Create<IIdentifier, IIdentifier>(null, m_root);
            var visited = new HashSet<IIdentifier> { m_root };
            var pending = new Queue<IIdentifier>(visited);
            while (pending.Count > 0)
            {
                IIdentifier parent = pending.Dequeue();
                foreach (IIdentifier child in m_reflection.GetChildren(parent))
                {
                    if (visited.Add(child))
                    {
                        pending.Enqueue(child);
                        yield return Tuple.Create(parent, child);
                    }
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using Ixdavan.Common;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;

namespace Ixdavan.Zalrolin.Reflection.Platform
{
    /// <summary>
    /// Yields the descendants of the given entities in the last known reflection, parents before
    /// their children.
    /// </summary>
    public class PlatformReflectionLastKnownChildrenIterator : IEnumerable<IPlatformEntity>
    {
        private readonly IPlatformReflection m_lastKnown;
        private readonly IEnumerable<IIdentifier> m_roots;

        public PlatformReflectionLastKnownChildrenIterator(IPlatformReflection lastKnown, IEnumerable<IIdentifier> roots)
        {
            m_lastKnown = lastKnown;
            m_roots = roots;
        }

        public IEnumerator<IPlatformEntity> GetEnumerator()
        {
            var visited = new HashSet<IIdentifier>(m_roots);
            var pending = new Queue<IIdentifier>(visited);
            while (pending.Count > 0)
            {
                foreach (IIdentifier childId in m_lastKnown.GetChildren(pending.Dequeue()))
                {
                    IPlatformEntity child = m_lastKnown.GetEntity(childId);
                    if (child == null || !visited.Add(childId))
                    {
                        continue;
                    }

                    pending.Enqueue(childId);
                    yield return child;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

/*
 * Caches one reflection of type T per site, guarded by a single lock, and treats the entry for
 * this site as the local reflection. A manual-reset event is signalled when the local reflection
 * is stored, so readers can block until it exists. Nothing here resets the event, so later waits
 * return at once. A separate IPlatformReflection slot, set by SetLocal, is independent of both the
 * map and the event.
 */
using System.Collections.Generic;
using System.Threading;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Reflection.Interfaces.Platform;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

namespace Ixdavan.Zalrolin.Reflection.ReflectionCommon
{
	public class CachedReflections<T>: ICachedReflections<T>
    {
        private readonly SiteIdentifier m_thisSiteIdentifier;
        private readonly object m_lock;
        private readonly IDictionary<SiteIdentifier, T> m_cachedReflections;
        /// <summary>
        /// Starts unsignalled, and both SetReflectionIsReady and SetLocalCachedReflection set it.
        /// </summary>
        private readonly ManualResetEvent m_localReflectionIsReady = new ManualResetEvent(false);

        private IPlatformReflection m_localPlatformReflection;

        public CachedReflections(SiteIdentifier thisSiteIdentifier)
        {
            m_thisSiteIdentifier = thisSiteIdentifier;
            m_cachedReflections = new Dictionary<SiteIdentifier, T>();
            m_lock = new object();
            m_localPlatformReflection = null;
        }

        public void SetCachedReflection(SiteIdentifier siteIdentifier, T indexedSiteReflection)
        {
            DoSetCachedReflection(siteIdentifier, indexedSiteReflection);
        }

        public void SetLocalCachedReflection(T indexedSiteReflection)
        {
            lock (m_lock)
            {
                // The event is set while m_lock is held. A woken reader that calls
                // GetLocalReflection therefore blocks on the lock until the entry below is stored.
                SetReflectionIsReady();
                DoSetCachedReflection(m_thisSiteIdentifier, indexedSiteReflection);
            }
        }

        private void DoSetCachedReflection(SiteIdentifier siteIdentifier, T indexedSiteReflection)
        {
            lock (m_lock)
            {
                m_cachedReflections[siteIdentifier] = indexedSiteReflection;
            }
        }

        public void RemoveReflection(SiteIdentifier siteIdentifier)
        {
            lock (m_lock)
            {
                // The nested lock on m_lock inside ContainsReflection works because Monitor locks
                // are reentrant on the same thread.
                if (ContainsReflection(siteIdentifier))
                {
                    m_cachedReflections.Remove(siteIdentifier);
                }
            }
        }

        public bool ContainsReflection(SiteIdentifier siteIdentifier)
        {
            lock (m_lock)
            {
                return m_cachedReflections.ContainsKey(siteIdentifier);
            }
        }

        public bool ContainsLocalReflection()
        {
            lock (m_lock)
            {
                return ContainsReflection(m_thisSiteIdentifier);
            }
        }

        public T GetReflection(SiteIdentifier siteIdentifier)
        {
            lock (m_lock)
            {
                // An absent site throws KeyNotFoundException. A ContainsReflection check made
                // beforehand can be outdated by a concurrent RemoveReflection.
                return m_cachedReflections[siteIdentifier];
            }
        }

        public T GetLocalReflection()
        {
            lock (m_lock)
            {
                return GetReflection(m_thisSiteIdentifier);
            }
        }

        /// <summary>
        /// With true it waits without limit. With false it waits at most 100 ms and returns false
        /// if the event is still unset.
        /// </summary>
        public bool WaitForFirstReflection(bool waitForFirstReflection)
        {
            if (waitForFirstReflection)
            {
                return m_localReflectionIsReady.WaitOne();
            }
            else return m_localReflectionIsReady.WaitOne(100);
        }

        public void WaitForLocalReflection()
        {
            m_localReflectionIsReady.WaitOne();
        }

        public bool WaitForLocalReflection(int timeoutInMilliseconds)
        {
            return m_localReflectionIsReady.WaitOne(timeoutInMilliseconds);
        }

        /// <summary>
        /// Can be called without storing anything, after which waiters wake but GetLocalReflection
        /// may still throw.
        /// </summary>
        public void SetReflectionIsReady()
        {
            m_localReflectionIsReady.Set();
        }
        /// <summary>
        /// Does not signal the ready event and does not touch the per-site map.
        /// </summary>
        public void SetLocal(IPlatformReflection reflection)
        {
            lock (m_lock)
            {
                m_localPlatformReflection = reflection;
            }
        }
        public IPlatformReflection GetLocalPlatformReflection()
        {
            lock (m_lock)
            {
                return m_localPlatformReflection;
            }
        }

    }
}

/*
 * Keeps one ReaderWriterLockSlim per site in a dictionary that is guarded by a single monitor, and
 * hands out wrappers that start in a reader, upgradeable, writer or upgrade state. A site must be
 * registered with CreateLock before any Get*Lock call for it, otherwise GetLock throws. The
 * monitor covers only the map lookup. The wrapper is built after the monitor is released, so any
 * wait on one site's lock never holds up map operations for other sites.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using Ixdavan.Infra.Concurrency.Locks;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Reflection.ReflectionInterfaces;

namespace Ixdavan.Zalrolin.Reflection.ReflectionCommon
{
    /// <summary>
    /// Holds a site's ReaderWriterLockSlim; the private setter means it is assigned only in the
    /// constructor.
    /// </summary>
    internal class ReflectionLock
    {
        public ReaderWriterLockSlim ReaderWriterLockSlim { get; private set; }

        public ReflectionLock(ReaderWriterLockSlim readerWriterLockSlim)
        {
            ReaderWriterLockSlim = readerWriterLockSlim;
        }
    }

    public class ReflectionLocksManager : IReflectionLocksManager
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Entries are added only by CreateLock and removed only by DeleteLock.
        /// </summary>
        private readonly Dictionary<SiteIdentifier, ReflectionLock> m_map;
        /// <summary>
        /// Every read and write of m_map happens under this monitor, because Dictionary is not safe
        /// for concurrent use.
        /// </summary>
        private readonly object m_lock;

        public ReflectionLocksManager()
        {
            m_map = new Dictionary<SiteIdentifier, ReflectionLock>();
            m_lock = new object();
        }

        /// <summary>
        /// Calling this twice for the same site keeps the first lock. Replacing it would let
        /// existing and new wrappers guard the site with different locks.
        /// </summary>
        public void CreateLock(SiteIdentifier siteIdentifier)
        {
            lock (m_lock)
            {
                if (!m_map.ContainsKey(siteIdentifier))
                {
                    s_logger.Info("Create lock for site {0}", siteIdentifier);
                    m_map[siteIdentifier] = new ReflectionLock(new ReaderWriterLockSlim());
                }
            }
        }

        /// <summary>
        /// Removing an absent site does nothing but still logs. The removed lock is not disposed
        /// here, and wrappers already handed out keep their reference to it.
        /// </summary>
        public void DeleteLock(SiteIdentifier siteIdentifier)
        {
            lock (m_lock)
            {
                s_logger.Info("Remove lock for site {0}", siteIdentifier);
                m_map.Remove(siteIdentifier);
            }
        }

        public bool IsLockExists(SiteIdentifier siteIdentifier)
        {
            bool result;
            lock (m_lock)
            {
                // The answer can be stale as soon as the monitor is released, since another thread
                // may create or delete the lock.
                result = m_map.ContainsKey(siteIdentifier);
            }
            return result;
        }

        public IReaderWriterLockWrapper GetReaderLock(SiteIdentifier siteIdentifier)
        {
            return GetLock(siteIdentifier, ReaderWriterLockWrapper.InitialState.Reader);
        }

        public IReaderWriterLockWrapper GetUpgradeableReaderLock(SiteIdentifier siteIdentifier)
        {
            return GetLock(siteIdentifier, ReaderWriterLockWrapper.InitialState.Upgradeable);
        }

        public IReaderWriterLockWrapper GetWriterLock(SiteIdentifier siteIdentifier)
        {
            return GetLock(siteIdentifier, ReaderWriterLockWrapper.InitialState.Writer);
        }

        public IReaderWriterLockWrapper GetUpgradeToWriterLock(SiteIdentifier siteIdentifier)
        {
            return GetLock(siteIdentifier, ReaderWriterLockWrapper.InitialState.Upgrade);
        }

        /// <summary>
        /// Throws ReflectionLocksManagerException when CreateLock was never called for the site or
        /// DeleteLock has removed it. Only the Writer and Upgrade states are logged.
        /// </summary>
        private IReaderWriterLockWrapper GetLock(SiteIdentifier siteIdentifier, ReaderWriterLockWrapper.InitialState initialState)
        {
            ReaderWriterLockSlim readerWriterLockSlim;
            lock (m_lock)
            {
                if (!m_map.ContainsKey(siteIdentifier))
                {
                    throw new ReflectionLocksManagerException("reflection lock doesn't exist for site " + siteIdentifier);
                }

                readerWriterLockSlim = m_map[siteIdentifier].ReaderWriterLockSlim;
            }

            if (initialState == ReaderWriterLockWrapper.InitialState.Writer ||
                initialState == ReaderWriterLockWrapper.InitialState.Upgrade)
            {
                s_logger.Info($"going to take {initialState} lock on reflection of site {siteIdentifier}");
            }
            return new ReaderWriterLockWrapper(readerWriterLockSlim, initialState, nameof(ReflectionLocksManager));
        }
    }
}

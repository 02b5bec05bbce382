using System.Threading;
using Ixdavan.Infra.Log;

namespace Ixdavan.Infra.Concurrency.Locks
{
    /// <summary>
    /// Holds a ReaderWriterLockSlim in the state it was asked for until disposed. Upgrade takes the
    /// upgradeable read lock and then the write lock, so the write lock can be downgraded.
    /// </summary>
    public class ReaderWriterLockWrapper : IReaderWriterLockWrapper
    {
        public enum InitialState
        {
            Reader,
            Upgradeable,
            Writer,
            Upgrade
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        private readonly ReaderWriterLockSlim m_lock;
        private readonly string m_owner;
        private bool m_readHeld;
        private bool m_upgradeableHeld;
        private bool m_writeHeld;

        public ReaderWriterLockWrapper(ReaderWriterLockSlim readerWriterLockSlim, InitialState initialState, string owner)
        {
            m_lock = readerWriterLockSlim;
            m_owner = owner;
            switch (initialState)
            {
                case InitialState.Reader:
                    m_lock.EnterReadLock();
                    m_readHeld = true;
                    break;
                case InitialState.Upgradeable:
                    m_lock.EnterUpgradeableReadLock();
                    m_upgradeableHeld = true;
                    break;
                case InitialState.Writer:
                    m_lock.EnterWriteLock();
                    m_writeHeld = true;
                    break;
                case InitialState.Upgrade:
                    m_lock.EnterUpgradeableReadLock();
                    m_upgradeableHeld = true;
                    m_lock.EnterWriteLock();
                    m_writeHeld = true;
                    break;
            }
        }

        public void DowngradeFromWriterLock()
        {
            if (!m_writeHeld || !m_upgradeableHeld)
            {
                return;
            }

            m_lock.ExitWriteLock();
            m_writeHeld = false;
            s_logger.Trace("{0} downgraded writer lock", m_owner);
        }

        public void Dispose()
        {
            if (m_writeHeld)
            {
                m_lock.ExitWriteLock();
                m_writeHeld = false;
            }

            if (m_upgradeableHeld)
            {
                m_lock.ExitUpgradeableReadLock();
                m_upgradeableHeld = false;
            }

            if (m_readHeld)
            {
                m_lock.ExitReadLock();
                m_readHeld = false;
            }
        }
    }
}

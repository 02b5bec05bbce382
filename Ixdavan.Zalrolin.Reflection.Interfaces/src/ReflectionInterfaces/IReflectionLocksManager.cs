/*
 * Keeps one reader-writer lock per site: callers create or delete it, check whether it exists, and
 * then take it as reader, as upgradeable reader or as writer, or upgrade to writer, each through a
 * wrapper.
 */
using Ixdavan.Infra.Concurrency.Locks;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces
{
    public interface IReflectionLocksManager
    {
        void CreateLock(SiteIdentifier siteIdentifier);
        void DeleteLock(SiteIdentifier siteIdentifier);
        bool IsLockExists(SiteIdentifier siteIdentifier);
        IReaderWriterLockWrapper GetReaderLock(SiteIdentifier siteIdentifier);
        IReaderWriterLockWrapper GetUpgradeableReaderLock(SiteIdentifier siteIdentifier);
        IReaderWriterLockWrapper GetWriterLock(SiteIdentifier siteIdentifier);
        IReaderWriterLockWrapper GetUpgradeToWriterLock(SiteIdentifier siteIdentifier);
    }
}

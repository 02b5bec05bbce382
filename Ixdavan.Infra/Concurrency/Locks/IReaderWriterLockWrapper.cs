using System;

namespace Ixdavan.Infra.Concurrency.Locks
{
    public interface IReaderWriterLockWrapper : IDisposable
    {
        void DowngradeFromWriterLock();
    }
}

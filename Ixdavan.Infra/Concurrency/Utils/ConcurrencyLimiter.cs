using System;
using System.Threading;

namespace Ixdavan.Infra.Concurrency.Utils
{
    /// <summary>
    /// Lets at most the given number of callers inside a limited zone at once; the others wait.
    /// </summary>
    public class ConcurrencyLimiter
    {
        private readonly SemaphoreSlim m_semaphore;

        public ConcurrencyLimiter(int maxConcurrency)
        {
            m_semaphore = new SemaphoreSlim(maxConcurrency, maxConcurrency);
        }

        public IDisposable EnterLimitedZone()
        {
            m_semaphore.Wait();
            return new LimitedZone(m_semaphore);
        }

        private sealed class LimitedZone : IDisposable
        {
            private SemaphoreSlim m_semaphore;

            public LimitedZone(SemaphoreSlim semaphore)
            {
                m_semaphore = semaphore;
            }

            public void Dispose()
            {
                Interlocked.Exchange(ref m_semaphore, null)?.Release();
            }
        }
    }
}

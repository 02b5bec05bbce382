/*
 * Base class for reflection caches that refresh in background loops. A subclass passes a scan
 * action, a wake-up event and a type label to one of two loops. UpdateLoopDelegate rescans on a
 * timer: it waits for a time that grows with how long the scan took, clamped to bounds read from
 * tweaks, and a signal on the event ends the wait early. UpdateRemoteCachedReflectionLoopDelegate
 * scans only when its event is signaled. Callers block on m_readyEventLocal, which nothing in this
 * class sets. Dispose sets m_disposed, then interrupts the local update thread and waits briefly
 * for it to exit.
 */
using System;
using System.Threading;
using Ixdavan.Infra.Concurrency.Utils;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager;

namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces
{
    using Ixdavan.Infra;

    public abstract class BaseVirtualizationManagerReflectionCache : IReflectionUpdateWaiter, IDisposable
    {
        private static readonly Logger s_logger =
            LogManager.GetCurrentClassLogger(LogLevel.Default | LogLevel.UpgradeInfo);

        /// <summary>
        /// Both loops check this before each iteration, so once it is true a loop ends after its
        /// current scan or wait.
        /// </summary>
        protected bool m_disposed;


        protected readonly IReflectionLocksManager m_reflectionLocksManager;
        protected Thread m_localReflectionUpdateThread;
        protected IConcurrencyUtils m_concurrentSendReflectionsToPeers;

        /// <summary>
        /// A manual-reset event stays signaled once set, so every current waiter is released and
        /// later waits return at once.
        /// </summary>
        protected readonly ManualResetEvent m_readyEventLocal = new ManualResetEvent(false);
        /// <summary>
        /// An auto-reset event releases a single waiter and then clears itself, so several Set
        /// calls before a wait count as one wake-up.
        /// </summary>
        protected readonly AutoResetEvent m_workLocalEvent = new AutoResetEvent(false);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Base Dispose does the same work whether called from here or from Dispose().
        /// </summary>
        ~BaseVirtualizationManagerReflectionCache()
        {
            Dispose(false);
        }

        protected BaseVirtualizationManagerReflectionCache(IConcurrencyUtils concurrencySendReflection,
            IReflectionLocksManager reflectionLocksManager)
        {
            m_reflectionLocksManager = reflectionLocksManager;
            m_concurrentSendReflectionsToPeers = concurrencySendReflection;
            m_disposed = false;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (m_disposed)
            {
                return;
            }

            // Set disposed
            m_disposed = true;

            // If the thread is null, the null-conditional yields null, which does not equal false,
            // so nothing happens. An unstarted thread is also skipped.
            if (m_localReflectionUpdateThread?.ThreadState.HasFlag(ThreadState.Unstarted) == false)
            {
                // Interrupt makes a blocked WaitOne in the loops throw ThreadInterruptedException,
                // which ends the loop.
                m_localReflectionUpdateThread.Interrupt();
                if (!m_localReflectionUpdateThread.Join(1000))
                {
                    s_logger.Warn("Local reflection thread did not exit in time");
                }
            }
        }

        protected int CalculateSleepTimeInSeconds(double elapsedSeconds)
        {
            int multiplier = GetReflectionIntervalMultiplier();
            int maxInterval = GetMaximalReflectionScanIntervalInSeconds();
            int minInterval = GetMinimalReflectionScanIntervalInSeconds();

            // The cast truncates elapsedSeconds before multiplying. For example, 2.7 s with
            // multiplier 10 gives 20.
            int naiveResult = (int) elapsedSeconds * multiplier;
            int finalResult = Math.Min(maxInterval, naiveResult);
            // Max runs after Min, so the minimum wins if it exceeds the maximum. With min 30 and
            // max 60, 20 becomes 30 and 90 becomes 60.
            finalResult = Math.Max(minInterval, finalResult);
            s_logger.Info("Naive result is {0}, final result is {1}", naiveResult, finalResult);
            return finalResult;
        }

        protected virtual int GetMinimalReflectionScanIntervalInSeconds()
        {
            return Tweaks.Get<ZTweaksRepository>().ZalrolinMinimalReflectionScanIntervalInSeconds.Value;
        }

        protected virtual int GetMaximalReflectionScanIntervalInSeconds()
        {
            return Tweaks.Get<ZTweaksRepository>().ZalrolinMaximalReflectionScanIntervalInSeconds.Value;
        }

        protected virtual int GetReflectionIntervalMultiplier()
        {
            return Tweaks.Get<ZTweaksRepository>().ZalrolinReflectionIntervalMultiplier.Value;
        }

        protected void UpdateLoopDelegate(Action scanFunc, AutoResetEvent startScanEvent, string type)
        {
            try
            {
                while (!m_disposed)
                {
                    DateTime start = DateTime.UtcNow;
                    s_logger.Info("Getting reflection type={0}...", type);
#pragma warning disable CA1031 // Do not catch general exception types
                    try
#pragma warning restore CA1031 // Do not catch general exception types
                    {
                        scanFunc();
                    }
                    catch (ThreadInterruptedException)
                    {
                        s_logger.Info("reflection type {0} caught ThreadInterruptedException in inner loop - exiting", type);
                        // The rethrow reaches the outer catch, which ends the loop instead of
                        // retrying.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        if (ex is IxdavanCommunicationException)
                        {
                            s_logger.Info("Failed to get remote reflection type = {0}", type);
                        }
                        // Zalrolin reflection should be updated frequently. If exception is thrown - just sleep and try to update next time.
                        int sleepSecOnException = (int) Tweaks.Get<ZTweaksRepository>().ZalrolinVirtualizationManagerReflectionExceptionDelayInSec;
                        // A signal on startScanEvent cuts this back-off short. continue then skips
                        // the duration-based wait and rescans.
                        startScanEvent.WaitOne(sleepSecOnException * 1000);
                        continue;
                    }

                    double elapsedSeconds = (DateTime.UtcNow - start).TotalSeconds;
                    s_logger.Info("Duration: {0} seconds", elapsedSeconds);
                    int sleepSeconds = CalculateSleepTimeInSeconds(elapsedSeconds);
                    int multipler = (int) Tweaks.Get<ZTweaksRepository>().ReflectionUpdaterWaitIntervalInSeconds;

                    // The timeout in milliseconds is sleepSeconds × 1000 × the tweak multiplier.
                    // The return value is true only when the event ended the wait.
                    bool stopedOnEvent = startScanEvent.WaitOne(sleepSeconds * 1000 * multipler);
                    s_logger.Info("done waiting. Signaled={0}", stopedOnEvent);
                }
            }
            catch (ThreadInterruptedException)
            {
                s_logger.Info("reflection type {0} caught ThreadInterruptedException - exiting", type);
            }
            s_logger.Info("reflection type {0} exiting", type);
        }

        public void WaitForLocalReflection()
        {
            m_readyEventLocal.WaitOne();
        }

        public bool WaitForLocalReflection(int timeoutInMilliseconds)
        {
            return m_readyEventLocal.WaitOne(timeoutInMilliseconds);
        }

        public void SetReflectionIsReady()
        {
            s_logger.Info("Update cached reflection was requested manually");
            m_workLocalEvent.Set();
        }

        protected void UpdateRemoteCachedReflectionLoopDelegate(Action scanFunc, AutoResetEvent startScanEvent, string type)
        {
            try
            {
                while (!m_disposed)
                {
                    // This wait has no timeout, so m_disposed is checked again only after a signal
                    // or an interrupt.
                    startScanEvent.WaitOne();
                    s_logger.Info("Fetching Remote Reflection Thread was awaken");
                    scanFunc();
                }
            }
            catch (ThreadInterruptedException)
            {
                s_logger.Info("reflection type {0} caught ThreadInterruptedException in inner loop - exiting", type);
            }
        }

        public bool WaitForFirstReflection(bool waitForFirstReflection)
        {
            if (waitForFirstReflection)
            {
                // Blocks with no timeout until the ready event is set, and then returns true.
                return m_readyEventLocal.WaitOne();
            }

            // Waits only 100 ms. The result tells whether the first reflection was already ready.
            return m_readyEventLocal.WaitOne(100);
        }
    }
}

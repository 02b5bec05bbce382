using System;
using System.Threading;

namespace Ixdavan.Infra.Concurrency.Utils
{
    public static class RetryUtils
    {
        /// <summary>
        /// Runs the action up to retryAttempts times while it throws TException; onRetry runs
        /// before each sleep. The last exception is rethrown.
        /// </summary>
        public static void RetryAction<TException>(Action action, Action onRetry = null, int retryAttempts = 3, int retryMillisecondToSleep = 1000)
            where TException : Exception
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    action();
                    return;
                }
                catch (TException)
                {
                    if (attempt >= retryAttempts)
                    {
                        throw;
                    }
                }

                onRetry?.Invoke();
                Thread.Sleep(retryMillisecondToSleep);
            }
        }

        public static void RetryAction(Action action, Action onRetry, int maxTry, int retryFrequencyMs)
        {
            RetryAction<Exception>(action, onRetry, maxTry, retryFrequencyMs);
        }
    }
}

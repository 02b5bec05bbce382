using System;
using System.Diagnostics;
using System.Threading;

namespace Ixdavan.Infra.Utils
{
    public static class TimeUtils
    {
        /// <summary>
        /// Checks the condition every retryIntervalInSec until it holds; throws TimeoutException
        /// when timeoutInMinutes pass first.
        /// </summary>
        public static void WaitUntil(Func<bool> condition, string description, int timeoutInMinutes, int retryIntervalInSec)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!condition())
            {
                if (stopwatch.Elapsed >= TimeSpan.FromMinutes(timeoutInMinutes))
                {
                    throw new TimeoutException(description + " did not happen within " + timeoutInMinutes + " minutes");
                }
                Thread.Sleep(TimeSpan.FromSeconds(retryIntervalInSec));
            }
        }
    }
}

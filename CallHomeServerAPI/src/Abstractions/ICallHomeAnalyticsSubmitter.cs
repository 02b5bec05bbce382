/*
 * Contract for submitting log collection version information, with no result returned to the
 * caller.
 */
using Ixdavan.Zalrolin.Common.LogCollection;

namespace CallHomeServerAPI.Abstractions
{
    public interface ICallHomeAnalyticsSubmitter
    {
        void NotifyVersionInfo(LogCollectionVersionInfo logCollectionVersionInfo);
    }
}

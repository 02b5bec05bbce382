/*
 * Contract that, given an IxdavanVersion, returns its SupportedEsxUpdates.
 */
using Ixdavan.Zalrolin.Common;

namespace CallHomeServerAPI.Abstractions
{
    public interface ISupportedEsxUpdatesProvider
    {
        SupportedEsxUpdates GetSupportedEsxUpdates(IxdavanVersion ixdavanVersion);
    }
}

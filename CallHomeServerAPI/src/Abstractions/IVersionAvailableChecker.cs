/*
 * Contract that sends a NewVersionAvailableQuery and returns a NewVersionAvailableNotification.
 */
using Ixdavan.Zalrolin.Common.CallHome;

namespace CallHomeServerAPI.Abstractions
{
    public interface IVersionAvailableChecker
    {
        NewVersionAvailableNotification CheckForUpdates(NewVersionAvailableQuery newVersionAvailableQuery);
    }
}

/*
 * Contract for reporting an uploaded log bundle together with a hashed license key string.
 */
using CallHomeServerAPI;
using Ixdavan.Zalrolin.Common.CallHome;

namespace CallHomeServerAPI.Abstractions
{
    public interface ILogBundleNotifier
    {
        void NotifyBundle(LogUploadedNotification logUploadedNotification, string hashedLicenseKey);
    }
}

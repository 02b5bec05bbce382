/*
 * Single contract combining version-info submission, both billing notifications, the update check
 * and organizations reporting, with signatures matching the separate Abstractions interfaces.
 */
using Ixdavan.Zalrolin.Common.CallHome;
using Ixdavan.Zalrolin.Common.LogCollection;

namespace CallHomeServerAPI
{
    public interface ICallHomeNotifier
    {
        void NotifyVersionInfo(LogCollectionVersionInfo logCollectionVersionInfo);
        void NotifyBilling(CallHomeBillingUpdate callHomeBillingUpdate);
        /// <summary>
        /// This is the only member that returns a value.
        /// </summary>
        NewVersionAvailableNotification CheckForUpdates(NewVersionAvailableQuery newVersionAvailableQuery);
        void NotifyZcmCloudBilling(ZcmCallHomeBillingUpdate callHomeBillingUpdate);
        void NotifyOrganizations(CallHomeIxdavanOrganizationsInfo organizationsInfo);
    }
}

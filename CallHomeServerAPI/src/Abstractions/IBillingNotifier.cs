/*
 * Contract for sending billing updates, with a separate method for ZcmCallHomeBillingUpdate.
 */
using Ixdavan.Zalrolin.Common.CallHome;

namespace CallHomeServerAPI.Abstractions
{
    public interface IBillingNotifier
    {
        void NotifyBilling(CallHomeBillingUpdate callHomeBillingUpdate);
        void NotifyZcmCloudBilling(ZcmCallHomeBillingUpdate callHomeBillingUpdate);
    }
}

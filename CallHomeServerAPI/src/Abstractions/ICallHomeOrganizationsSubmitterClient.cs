/*
 * Contract for sending organizations information; CallHomeOrganizationsSubmitterClient implements
 * it over HTTP.
 */
using Ixdavan.Zalrolin.Common.CallHome;

namespace CallHomeServerAPI.Abstractions
{
    public interface ICallHomeOrganizationsSubmitterClient
    {
        void NotifyOrganizations(CallHomeIxdavanOrganizationsInfo organizationsInfo);
    }
}

/*
 * Posts organizations information to an endpoint whose scheme, host, port and path come from
 * CallHomeTweaksRepository settings. NotifyOrganizations builds the URL through GetUrl on every
 * call, sends the object with RestClientInfra.SimplePost and logs the reply. Any exception is
 * logged and then rethrown, so the caller still sees the failure.
 */
using System;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.CallHome;
using Ixdavan.Zalrolin.Common.LogCollection;

namespace CallHomeServerAPI.Clients
{
    public class CallHomeOrganizationsSubmitterClient : Abstractions.ICallHomeOrganizationsSubmitterClient
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public void NotifyOrganizations(CallHomeIxdavanOrganizationsInfo organizationsInfo)
        {
            try
            {
                var url = GetUrl();
                s_logger.Info($"Sending {nameof(CallHomeIxdavanOrganizationsInfo)}={organizationsInfo} to '{url}'");
                string reply = RestClientInfra.SimplePost(url, organizationsInfo, null, true);
                s_logger.Info($"Result: {reply}");
            }
            catch (Exception e)
            {
                s_logger.Error(e, $"Failed to send {nameof(CallHomeIxdavanOrganizationsInfo)}");
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// The settings are read on every call rather than cached here.
        /// </summary>
        private static string GetUrl()
        {
            var protocol = Tweaks.Get<CallHomeTweaksRepository>().CallHomeOrganizationsSubmitterUseHttps.Value ? "https" : "http";
            var path = Tweaks.Get<CallHomeTweaksRepository>().CallHomeOrganizationsSubmitterPath.Value.RemoveLeadingSlashIfExist();
            var host = Tweaks.Get<CallHomeTweaksRepository>().CallHomeOrganizationsSubmitterHost.Value;
            var port = Tweaks.Get<CallHomeTweaksRepository>().CallHomeOrganizationsSubmitterPort.Value;
            string url = $"{protocol}://{host}:{port}/{path}";
            return url;
        }

    }
}

/*
 * Asks a remote endpoint which ESX updates are supported for a given IxdavanVersion.
 * GetSupportedEsxUpdates builds the URL from the SupportedEsxUpdatesProvider settings of
 * CallHomeTweaksRepository, then posts the version. It returns the reply typed as
 * SupportedEsxUpdates. Failures are logged and rethrown unchanged.
 */
using System;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;

namespace CallHomeServerAPI.Clients
{
    public class SupportedEsxUpdatesProviderClient : Abstractions.ISupportedEsxUpdatesProvider
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public SupportedEsxUpdates GetSupportedEsxUpdates(IxdavanVersion ixdavanVersion)
        {
            try
            {
                var url = GetUrl();
                s_logger.Info($"Send ixdavanVersion={ixdavanVersion} to {url}");
                // The second type argument is the reply type, and that value is returned directly
                // to the caller.
                var result = RestClientInfra.SimplePost<IxdavanVersion, SupportedEsxUpdates>(url, ixdavanVersion, null, false);
                s_logger.Info($"result={result}");
                return result;
            }
            catch (Exception e)
            {
                s_logger.Error(e, "exception caught");
                throw;
            }
        }

        private static string GetUrl()
        {
            var protocol = Tweaks.Get<CallHomeTweaksRepository>().SupportedEsxUpdatesProviderUseHttps.Value ? "https" : "http";
            var path = Tweaks.Get<CallHomeTweaksRepository>().SupportedEsxUpdatesProviderPath.Value.RemoveLeadingSlashIfExist();
            var host = Tweaks.Get<CallHomeTweaksRepository>().SupportedEsxUpdatesProviderHost.Value;
            var port = Tweaks.Get<CallHomeTweaksRepository>().SupportedEsxUpdatesProviderPort.Value;
            string url = $"{protocol}://{host}:{port}" + "/" + path;
            return url;
        }
    }
}

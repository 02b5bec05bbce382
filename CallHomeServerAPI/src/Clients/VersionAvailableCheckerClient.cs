/*
 * Sends a NewVersionAvailableQuery to a configured endpoint and returns the
 * NewVersionAvailableNotification it replies with. The URL is rebuilt on each call from the
 * VersionAvailableChecker settings of CallHomeTweaksRepository. There is no try/catch here, so any
 * exception from the post reaches the caller without being logged by this class.
 */
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.CallHome;

namespace CallHomeServerAPI.Clients
{
    public class VersionAvailableCheckerClient : Abstractions.IVersionAvailableChecker
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public NewVersionAvailableNotification CheckForUpdates(NewVersionAvailableQuery newVersionAvailableQuery)
        {
            var url = GetUrl();
            s_logger.Info($"Send newVersionAvailableQuery={newVersionAvailableQuery} to {url}");
            var response = RestClientInfra.SimplePost<NewVersionAvailableQuery, NewVersionAvailableNotification>(url, newVersionAvailableQuery, null, false);
            s_logger.Info($"response={response}");
            return response;
        }

        private static string GetUrl()
        {
            var protocol = Tweaks.Get<CallHomeTweaksRepository>().VersionAvailableCheckerUseHttps.Value ? "https" : "http";
            var path = Tweaks.Get<CallHomeTweaksRepository>().VersionAvailableCheckerPath.Value.RemoveLeadingSlashIfExist();
            var host = Tweaks.Get<CallHomeTweaksRepository>().VersionAvailableCheckerHost.Value;
            var port = Tweaks.Get<CallHomeTweaksRepository>().VersionAvailableCheckerPort.Value;
            string url = $"{protocol}://{host}:{port}" + "/" + path;
            return url;
        }
    }
}

/*
 * Notifies a remote endpoint that a log bundle was uploaded. NotifyBundle posts the notification
 * together with the hashed license key, which is sent under the name hashedKey. The scheme, host,
 * port and path are read from the LogBundleNotifier settings of CallHomeTweaksRepository on every
 * call. Any exception is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.CallHome;

namespace CallHomeServerAPI.Clients
{
    public class LogBundleNotifierClient : Abstractions.ILogBundleNotifier
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public void NotifyBundle(LogUploadedNotification logUploadedNotification, string hashedLicenseKey)
        {
            try
            {
                var url = GetUrl();
                var args = new Dictionary<string, string>
                {
                    {"hashedKey", HttpUtility.UrlEncode(hashedLicenseKey)},
                };
                s_logger.Info($"Send logUploadedNotification={logUploadedNotification} with hashedKey={hashedLicenseKey} to {url}");
                string result = RestClientInfra.SimplePost(url, logUploadedNotification, args, true);
                s_logger.Info($"result={result}");
            }
            catch (Exception e)
            {
                s_logger.Error(e, "exception caught");
                throw;
            }
        }

        private static string GetUrl()
        {
            var protocol = Tweaks.Get<CallHomeTweaksRepository>().LogBundleNotifierUseHttps.Value ? "https" : "http";
            var path = Tweaks.Get<CallHomeTweaksRepository>().LogBundleNotifierPath.Value.RemoveLeadingSlashIfExist();
            var host = Tweaks.Get<CallHomeTweaksRepository>().LogBundleNotifierHost.Value;
            var port = Tweaks.Get<CallHomeTweaksRepository>().LogBundleNotifierPort.Value;
            string url = $"{protocol}://{host}:{port}" + "/" + path;
            return url;
        }
    }
}

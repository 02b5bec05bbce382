using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Security;

namespace Ixdavan.Infra.Communication.ServicePoint
{
    /// <summary>
    /// Accepts the certificate of each host named here whatever its errors; other hosts still
    /// need a valid certificate.
    /// </summary>
    public static class CertificatesTrustManager
    {
        private static readonly ConcurrentDictionary<string, bool> s_trustedHosts = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        static CertificatesTrustManager()
        {
            ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || (sender is HttpWebRequest request && s_trustedHosts.ContainsKey(request.RequestUri.Host));
        }

        public static void IgnoreCertificateProblemsOnHost(string host)
        {
            s_trustedHosts[host] = true;
        }
    }
}

using System;
using System.IO;
using Ixdavan.Infra.Communication.Security.SharedSecret;
using Ixdavan.WebApi.Rpc.ClientBuilder;

namespace Ixdavan.Infra.Communication
{
    /// <summary>
    /// Clients of the Virtual Manager's internal services. Each call carries the shared secret that the
    /// Virtual Manager keeps protected on its machine; it is read when the call is made.
    /// </summary>
    public static class InternalServicesClientFactory
    {
        public const string c_authorizationScheme = "SharedSecret";

        public static T Create<T>(IProtectedSecret protectedSecret, string host, int port, string serviceName)
        {
            var serviceUri = new UriBuilder(Uri.UriSchemeHttp, host, port, serviceName + "/").Uri;
            return (T)new RpcClientProxy(typeof(T), serviceUri, () => c_authorizationScheme + " " + ReadSecret(protectedSecret)).GetTransparentProxy();
        }

        private static string ReadSecret(IProtectedSecret protectedSecret)
        {
            string secretFile = Tweaks.Get<ZTweaksRepository>().InternalServicesSecretFile;
            return Convert.ToBase64String(protectedSecret.Unprotect(File.ReadAllBytes(secretFile)));
        }
    }
}

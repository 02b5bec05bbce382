using System.Net.Http;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;

namespace Ixdavan.Infra.Communication
{
    /// <summary>
    /// The handler the vCenter clients use by default: the framework handler with the SSL
    /// protocols taken from SslOptions when a request is sent.
    /// </summary>
    public class StandardSocketsHttpHandler : HttpClientHandler
    {
        public SslClientAuthenticationOptions SslOptions { get; } = new SslClientAuthenticationOptions();

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (SslOptions.EnabledSslProtocols != SslProtocols.None && SslProtocols != SslOptions.EnabledSslProtocols)
            {
                SslProtocols = SslOptions.EnabledSslProtocols;
            }
            return base.SendAsync(request, cancellationToken);
        }
    }
}

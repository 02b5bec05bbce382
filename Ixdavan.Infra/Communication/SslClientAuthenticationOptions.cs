using System.Security.Authentication;

namespace Ixdavan.Infra.Communication
{
    public class SslClientAuthenticationOptions
    {
        public SslProtocols EnabledSslProtocols { get; set; }
    }
}

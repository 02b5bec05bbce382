using System.Security.Authentication;
using System.Threading.Tasks;

namespace Ixdavan.Pririno.LogsUploader.Client
{
    /// <summary>
    /// Implementations return a bearer token string for the logs service.
    /// </summary>
    internal interface IAccessTokenProvider
    {
        Task<string> GetAccessTokenAsync(SslProtocols sslProtocols);
    }
}

using System;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using Ixdavan.Infra;
using Ixdavan.Pririno.LogsUploader.Client.Repositories;
using Ixdavan.ZkeycloakSdk.JwtBearer;
using Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Entities;
using Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Repositories;

namespace Ixdavan.Pririno.LogsUploader.Client
{
    internal class AccessTokenProvider : IAccessTokenProvider
    {
        private const string c_zkeycloakUrl = "https://uploader.example/auth";
        private static readonly SemaphoreSlim s_semaphoreSlim = new SemaphoreSlim(1, 1);
        private static ZkeycloakToken s_token;
        private readonly IZkeycloakServiceAccountsRepository m_repository = new ZkeycloakServiceAccountsRepository();

        public async Task<string> GetAccessTokenAsync(SslProtocols sslProtocols)
        {
            // The token is shared by every instance in the process. It is renewed once it is
            // missing or has 30 seconds or less left, so a caller never gets a token that expires
            // mid-request.
            if (s_token == null || s_token.ExpireTime.Subtract(DateTime.UtcNow) <= TimeSpan.FromSeconds(30))
            {
                try
                {
                    // Only one caller at a time may fetch a token. The expiry check is repeated
                    // after the wait so that callers who queued behind a refresh reuse the new
                    // token instead of fetching again.
                    await s_semaphoreSlim.WaitAsync();
                    if (s_token == null || s_token.ExpireTime.Subtract(DateTime.UtcNow) <= TimeSpan.FromSeconds(30))
                    {
                        // Token realm address, built from the base address.
                        var zkeycloakUrl = Tweaks.Get<ZTweaksRepository>().LogUpload_ZkeycloakAddress.Value ?? c_zkeycloakUrl;
                        var url = $"{zkeycloakUrl}/realms/uploader";
                        s_token = await new ZkeycloakTokenRequest()
                            .WithSslProtocols(sslProtocols)
                            .WithIxdavanRealmToken(zkeycloakUrl, url)
                            .WithSignedJwtClient(m_repository)
                            .ReceiveAsync();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while fetching is wrapped, so callers see a single exception
                    // type with the cause as its inner exception.
                    throw new Exception("Unable to get access token from Zkeycloak", ex);
                }
                finally
                {
                    s_semaphoreSlim.Release();
                }
            }

            // The cached token is not tied to the SSL protocols it was fetched with. Later calls
            // reuse it whatever protocols they pass.
            return s_token.AccessToken;
        }
    }
}

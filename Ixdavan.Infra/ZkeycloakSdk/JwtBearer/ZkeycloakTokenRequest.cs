using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Authentication;
using System.Text;
using System.Threading.Tasks;
using Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Entities;
using Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Repositories;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace Ixdavan.ZkeycloakSdk.JwtBearer
{
    /// <summary>
    /// Asks a realm's token endpoint for a service-account token (client credentials), the client
    /// proving itself with a JWT signed by its own key.
    /// </summary>
    public class ZkeycloakTokenRequest
    {
        private const string c_clientAssertionType = "urn:ietf:params:oauth:client-assertion-type:jwt-bearer";
        private const int c_assertionLifetimeInSeconds = 60;
        private SslProtocols m_sslProtocols = SslProtocols.None;
        private string m_zkeycloakUrl;
        private string m_realmUrl;
        private IZkeycloakServiceAccountsRepository m_repository;

        public ZkeycloakTokenRequest WithSslProtocols(SslProtocols sslProtocols)
        {
            m_sslProtocols = sslProtocols;
            return this;
        }

        public ZkeycloakTokenRequest WithIxdavanRealmToken(string zkeycloakUrl, string realmUrl)
        {
            m_zkeycloakUrl = zkeycloakUrl;
            m_realmUrl = realmUrl;
            return this;
        }

        public ZkeycloakTokenRequest WithSignedJwtClient(IZkeycloakServiceAccountsRepository repository)
        {
            m_repository = repository;
            return this;
        }

        public async Task<ZkeycloakToken> ReceiveAsync()
        {
            var configuration = await m_repository.GetAsync(m_zkeycloakUrl);
            var form = new Dictionary<string, string>
            {
                ["grant_type"] = "client_credentials",
                ["client_id"] = configuration.ClientId,
                ["client_assertion_type"] = c_clientAssertionType,
                ["client_assertion"] = CreateClientAssertion(configuration)
            };
            var tokenUrl = $"{m_realmUrl}/protocol/openid-connect/token";
            var requestTime = DateTime.UtcNow;
            using (var httpClient = new HttpClient(new HttpClientHandler { SslProtocols = m_sslProtocols }))
            using (var response = await httpClient.PostAsync(tokenUrl, new FormUrlEncodedContent(form)))
            {
                var body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException($"{tokenUrl} refused a token for {configuration.ClientId}: {(int)response.StatusCode} {body}");
                }
                var token = JObject.Parse(body);
                return new ZkeycloakToken((string)token["access_token"], requestTime.AddSeconds((int)token["expires_in"]));
            }
        }

        private string CreateClientAssertion(ServiceAccountConfiguration configuration)
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var header = new JObject { ["alg"] = "RS256", ["typ"] = "JWT" };
            var claims = new JObject
            {
                ["jti"] = Guid.NewGuid().ToString(),
                ["iss"] = configuration.ClientId,
                ["sub"] = configuration.ClientId,
                ["aud"] = m_realmUrl,
                ["iat"] = now,
                ["exp"] = now + c_assertionLifetimeInSeconds
            };
            var content = Base64Url(Encoding.UTF8.GetBytes(header.ToString(Newtonsoft.Json.Formatting.None))) + "."
                + Base64Url(Encoding.UTF8.GetBytes(claims.ToString(Newtonsoft.Json.Formatting.None)));
            var key = new PemReader(new StringReader(configuration.PrivateKey)).ReadObject();
            var signer = SignerUtilities.GetSigner("SHA256WITHRSA");
            signer.Init(true, key is AsymmetricCipherKeyPair pair ? pair.Private : (AsymmetricKeyParameter)key);
            var bytes = Encoding.ASCII.GetBytes(content);
            signer.BlockUpdate(bytes, 0, bytes.Length);
            return content + "." + Base64Url(signer.GenerateSignature());
        }

        private static string Base64Url(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}

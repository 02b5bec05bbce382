namespace Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Entities
{
    public class ServiceAccountConfiguration
    {
        public ServiceAccountConfiguration(string zkeycloakUrl, string clientId, string privateKey, string clientSecret)
        {
            ZkeycloakUrl = zkeycloakUrl;
            ClientId = clientId;
            PrivateKey = privateKey;
            ClientSecret = clientSecret;
        }

        public string ZkeycloakUrl { get; }
        public string ClientId { get; }

        /// <summary>
        /// PEM text of the RSA key that signs the client's JWT.
        /// </summary>
        public string PrivateKey { get; }
        public string ClientSecret { get; }
    }
}

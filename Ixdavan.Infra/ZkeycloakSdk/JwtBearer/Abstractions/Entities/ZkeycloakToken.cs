using System;

namespace Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Entities
{
    public class ZkeycloakToken
    {
        public ZkeycloakToken(string accessToken, DateTime expireTime)
        {
            AccessToken = accessToken;
            ExpireTime = expireTime;
        }

        public string AccessToken { get; }

        /// <summary>
        /// UTC.
        /// </summary>
        public DateTime ExpireTime { get; }
    }
}

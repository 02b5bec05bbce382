// Stands in for the sign-in service's realm token endpoint on loopback:
// POST {BaseUrl}/realms/{realm}/protocol/openid-connect/token, client credentials proven by a JWT that the
// client signs with its key (RS256). Only clients registered here with their key get a token; other servers
// check a token with POST {BaseUrl}/realms/{realm}/protocol/openid-connect/token/introspect.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace Stubs.ZkeycloakTokenService
{
    public sealed class ZkeycloakTokenService : IDisposable
    {
        private const string c_tokenPathEnd = "/protocol/openid-connect/token";
        private const string c_introspectPathEnd = c_tokenPathEnd + "/introspect";
        private readonly HttpListener m_listener = new HttpListener();
        private readonly ConcurrentDictionary<string, AsymmetricKeyParameter> m_clients = new ConcurrentDictionary<string, AsymmetricKeyParameter>();
        private readonly ConcurrentDictionary<string, DateTime> m_tokens = new ConcurrentDictionary<string, DateTime>();
        private int m_issuedCount;

        /// <param name="port">The port to listen on; 0 takes a free one.</param>
        public ZkeycloakTokenService(int port = 0)
        {
            port = port == 0 ? FreePort() : port;
            m_listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            m_listener.Start();
            BaseUrl = $"http://127.0.0.1:{port}/auth";
            Task.Run(ServeAsync);
        }

        public string BaseUrl { get; }
        public int TokenLifetimeInSeconds { get; set; } = 300;
        public int IssuedCount => m_issuedCount;

        /// <summary>
        /// Registers a client with its key, given as PEM (the public key, or the key pair it is taken from).
        /// </summary>
        public void RegisterClient(string clientId, string keyPem)
        {
            var key = new PemReader(new StringReader(keyPem)).ReadObject();
            m_clients[clientId] = key is AsymmetricCipherKeyPair pair ? pair.Public
                : key is RsaPrivateCrtKeyParameters rsa ? new RsaKeyParameters(false, rsa.Modulus, rsa.PublicExponent)
                : (AsymmetricKeyParameter)key;
        }

        public void RemoveClient(string clientId)
        {
            m_clients.TryRemove(clientId, out _);
        }

        public bool IsValid(string accessToken)
        {
            return accessToken != null && m_tokens.TryGetValue(accessToken, out var expiry) && expiry > DateTime.UtcNow;
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private async Task ServeAsync()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    body = reader.ReadToEnd();
                }
                var form = HttpUtility.ParseQueryString(body);
                var path = context.Request.Url.AbsolutePath;
                var answer = context.Request.HttpMethod == "POST" && path.StartsWith("/auth/realms/") && path.EndsWith(c_introspectPathEnd)
                    ? Introspection(form["token"])
                    : TokenAnswer(context, form);
                var bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private JObject Introspection(string token)
        {
            var active = IsValid(token);
            Console.WriteLine($"introspect: active={active}");
            return new JObject { ["active"] = active };
        }

        private JObject TokenAnswer(HttpListenerContext context, System.Collections.Specialized.NameValueCollection form)
        {
            var error = Refusal(context.Request, form);
            if (error != null)
            {
                context.Response.StatusCode = error == "not_found" ? 404 : 401;
                Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} client {form["client_id"]}: {context.Response.StatusCode} {error}");
                return new JObject { ["error"] = error };
            }
            var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()) + Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            m_tokens[token] = DateTime.UtcNow.AddSeconds(TokenLifetimeInSeconds);
            Interlocked.Increment(ref m_issuedCount);
            Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} client {form["client_id"]}: token issued for {TokenLifetimeInSeconds} s");
            return new JObject { ["access_token"] = token, ["expires_in"] = TokenLifetimeInSeconds, ["token_type"] = "Bearer" };
        }

        private string Refusal(HttpListenerRequest request, System.Collections.Specialized.NameValueCollection form)
        {
            var clientId = form["client_id"];
            var path = request.Url.AbsolutePath;
            if (request.HttpMethod != "POST" || !path.StartsWith("/auth/realms/") || !path.EndsWith(c_tokenPathEnd))
            {
                return "not_found";
            }
            if (form["grant_type"] != "client_credentials")
            {
                return "unsupported_grant_type";
            }
            var parts = (form["client_assertion"] ?? string.Empty).Split('.');
            if (form["client_assertion_type"] != "urn:ietf:params:oauth:client-assertion-type:jwt-bearer" || parts.Length != 3
                || clientId == null || !m_clients.TryGetValue(clientId, out var key))
            {
                return "invalid_client";
            }
            var header = JObject.Parse(Encoding.UTF8.GetString(FromBase64Url(parts[0])));
            var claims = JObject.Parse(Encoding.UTF8.GetString(FromBase64Url(parts[1])));
            var realmUrl = "http://" + request.Url.Authority + path.Substring(0, path.Length - c_tokenPathEnd.Length);
            if ((string)header["alg"] != "RS256" || (string)claims["iss"] != clientId || (string)claims["sub"] != clientId
                || (string)claims["aud"] != realmUrl || (long)claims["exp"] < DateTimeOffset.UtcNow.ToUnixTimeSeconds())
            {
                return "invalid_client";
            }
            var verifier = SignerUtilities.GetSigner("SHA256WITHRSA");
            verifier.Init(false, key);
            var signed = Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]);
            verifier.BlockUpdate(signed, 0, signed.Length);
            return verifier.VerifySignature(FromBase64Url(parts[2])) ? null : "invalid_client";
        }

        private static byte[] FromBase64Url(string text)
        {
            var base64 = text.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '='));
        }
    }
}

using System;
using System.IO;
using Ixdavan.Infra;
using Ixdavan.Infrastructure.Utils.IO;
using Stubs.LogsUploaderApi;
using Stubs.ZkeycloakTokenService;

namespace Ixdavan.Pririno.LogsUploader.Client.Tests
{
    /// <summary>
    /// The token service and the uploader API on loopback, the client's tweaks pointed at them and its
    /// (throwaway, built-in) key registered with the token service.
    /// </summary>
    public sealed class UploaderServersFixture : IDisposable
    {
        public const string ClientId = "YOUR_CLIENT_ID";
        public const int ShortTokenLifetimeInSeconds = 20;

        public UploaderServersFixture()
        {
            Tokens = new ZkeycloakTokenService { TokenLifetimeInSeconds = ShortTokenLifetimeInSeconds };
            Uploader = new LogsUploaderApi(Tokens.BaseUrl);
            ClientKey = EmbeddedResource.ReadAsync(typeof(GenerateUploadUrlRequest).Assembly, "Ixdavan.Pririno.LogsUploader.Client.Resources", "pririno.key").Result;
            Tokens.RegisterClient(ClientId, ClientKey);
            var tweaks = Path.GetTempFileName();
            File.WriteAllLines(tweaks, new[] { "t_LogUploadZkeycloakAddress=" + Tokens.BaseUrl, "t_LogUploadUploaderAddress=" + Uploader.BaseUrl });
            Tweaks.Load(tweaks, null);
            File.Delete(tweaks);
        }

        public ZkeycloakTokenService Tokens { get; }
        public LogsUploaderApi Uploader { get; }
        public string ClientKey { get; }

        public void Dispose()
        {
            Uploader.Dispose();
            Tokens.Dispose();
        }
    }
}

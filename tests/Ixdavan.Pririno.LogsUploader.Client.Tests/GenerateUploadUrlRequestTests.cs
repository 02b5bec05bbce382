using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ixdavan.Pririno.LogsUploader.Abstractions;
using Ixdavan.Pririno.LogsUploader.Client.Abstractions;
using Xunit;

namespace Ixdavan.Pririno.LogsUploader.Client.Tests
{
    public class GenerateUploadUrlRequestTests : IClassFixture<UploaderServersFixture>
    {
        private readonly UploaderServersFixture m_servers;

        public GenerateUploadUrlRequestTests(UploaderServersFixture servers)
        {
            m_servers = servers;
        }

        [Fact]
        public async Task CreateAsync_SendsTheMetadataWithAToken_AndReadsTheUploadUrl()
        {
            var timestamp = new GenerateTimestampRequest().Create();

            var response = await FullRequest().WithTimestamp(timestamp).CreateAsync();

            Assert.Matches(@"^\d{4}_\d{2}_\d{2}_\d{2}_\d{2}_\d{2}$", timestamp.TimestampPath);
            Assert.Equal($"{m_servers.Uploader.StorageUrl}/zic/LK-7/00042/vra/{timestamp.TimestampPath}", response.UploadUrl);
            var received = m_servers.Uploader.Accepted.Last();
            Assert.Equal("LK-7", (string)received["license_key"]);
            Assert.Equal("00042", (string)received["case_number"]);
            Assert.Equal("ZIC", (string)received["product"]);
        }

        [Fact]
        public async Task CreateAsync_ReusesTheTokenUntilItHas30SecondsLeft()
        {
            try
            {
                m_servers.Tokens.TokenLifetimeInSeconds = 34;
                await FullRequest().CreateAsync();
                var clock = Stopwatch.StartNew();
                var issued = m_servers.Tokens.IssuedCount;
                await FullRequest().CreateAsync();
                Assert.Equal(issued, m_servers.Tokens.IssuedCount);

                Thread.Sleep(TimeSpan.FromTicks(Math.Max(0, (TimeSpan.FromSeconds(4.2) - clock.Elapsed).Ticks)));
                m_servers.Tokens.TokenLifetimeInSeconds = UploaderServersFixture.ShortTokenLifetimeInSeconds;
                await FullRequest().CreateAsync();
                Assert.Equal(issued + 1, m_servers.Tokens.IssuedCount);
            }
            finally
            {
                m_servers.Tokens.TokenLifetimeInSeconds = UploaderServersFixture.ShortTokenLifetimeInSeconds;
            }
        }

        [Theory]
        [InlineData("case number", typeof(ArgumentException))]
        [InlineData("timestamp", typeof(ArgumentNullException))]
        [InlineData("product", typeof(ArgumentException))]
        public async Task CreateAsync_RejectsAMissingArgumentBeforeAnyRequest(string missing, Type expected)
        {
            var issued = m_servers.Tokens.IssuedCount;
            var request = new GenerateUploadUrlRequest()
                .WithLicenseKey("LK-7")
                .WithCaseNumber(missing == "case number" ? "" : "00042")
                .WithProduct(missing == "product" ? ProductModel.None : ProductModel.Zvr)
                .WithObjectPath("LK-7/00042/vra")
                .WithTimestamp(missing == "timestamp" ? null : new GenerateTimestampRequest().Create());

            var error = await Assert.ThrowsAnyAsync<ArgumentException>(() => request.CreateAsync());

            Assert.IsType(expected, error);
            Assert.Equal(issued, m_servers.Tokens.IssuedCount);
        }

        [Fact]
        public async Task CreateAsync_WhenTheTokenServiceRefusesTheClient_FailsWithTheAccessTokenError()
        {
            m_servers.Tokens.RemoveClient(UploaderServersFixture.ClientId);
            try
            {
                var error = await Assert.ThrowsAsync<Exception>(() => FullRequest().CreateAsync());

                Assert.Equal("Unable to get access token from Zkeycloak", error.Message);
                Assert.Contains("401", Assert.IsType<HttpRequestException>(error.InnerException).Message);
            }
            finally
            {
                m_servers.Tokens.RegisterClient(UploaderServersFixture.ClientId, m_servers.ClientKey);
            }
        }

        private static IGenerateUploadUrlRequest FullRequest()
        {
            return new GenerateUploadUrlRequest()
                .WithLicenseKey("LK-7")
                .WithCaseNumber("00042")
                .WithProduct(ProductModel.Zic)
                .WithObjectPath("LK-7/00042/vra")
                .WithTimestamp(new GenerateTimestampRequest().Create());
        }
    }
}

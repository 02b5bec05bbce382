using System;
using System.Net.Http;
using System.Security.Authentication;
using System.Threading.Tasks;
using Flurl.Http;
using Ixdavan.Infra;
using Ixdavan.Infrastructure.Utils.Arguments;
using Ixdavan.Pririno.LogsUploader.Abstractions;
using Ixdavan.Pririno.LogsUploader.Client.Abstractions;

namespace Ixdavan.Pririno.LogsUploader.Client
{
    /// <summary>
    /// Represents an instance of an Generate Upload Urls request.
    /// </summary>
    public class GenerateUploadUrlRequest : IGenerateUploadUrlRequest
    {
        private const string c_logsUrl = "https://uploader.example/logs";
        private const string c_apiVersion = "v1.0";
        private readonly IAccessTokenProvider m_accessTokenProvider;
        private SslProtocols m_sslProtocols;
        private string m_licenseKey;
        private string m_caseNumber;
        private ProductModel m_product;
        private string m_objectPath;
        private UploadTimestampModel m_timestamp;

        /// <summary>
        /// Initializes a <seealso cref="GenerateUploadUrlRequest" /> instance.
        /// </summary>
        public GenerateUploadUrlRequest()
        {
            // SslProtocols.None lets the operating system choose the protocol unless
            // WithSslProtocols overrides it.
            m_sslProtocols = SslProtocols.None;
            m_accessTokenProvider = new AccessTokenProvider();
        }

        /// <summary>
        /// Sets the SSL Protocols to be used in the Generate Upload Urls request.
        /// </summary>
        /// <param name="sslProtocols">The <seealso cref="SslProtocols" /> to be used in the request.</param>
        /// <returns>An instance of self.</returns>
        public IGenerateUploadUrlRequest WithSslProtocols(SslProtocols sslProtocols)
        {
            m_sslProtocols = sslProtocols;
            return this;
        }

        /// <summary>
        /// Sets the license key to be used in the Generate Upload Urls request.
        /// </summary>
        /// <param name="licenseKey">The license key to be used in the request.</param>
        /// <returns>An instance of self.</returns>
        public IGenerateUploadUrlRequest WithLicenseKey(string licenseKey)
        {
            m_licenseKey = licenseKey;
            return this;
        }

        /// <summary>
        /// Sets the case number to be used in the Generate Upload Urls request.
        /// </summary>
        /// <param name="caseNumber">The case number to be used in the request.</param>
        /// <returns>An instance of self.</returns>
        public IGenerateUploadUrlRequest WithCaseNumber(string caseNumber)
        {
            m_caseNumber = caseNumber;
            return this;
        }

        /// <summary>
        /// Sets the product to be used in the Generate Upload Urls request.
        /// </summary>
        /// <param name="product">The <seealso cref="ProductModel" /> to be used in the request.</param>
        /// <returns>An instance of self.</returns>
        public IGenerateUploadUrlRequest WithProduct(ProductModel product)
        {
            m_product = product;
            return this;
        }

        /// <summary>
        /// Sets the object path to be used in the Generate Upload Urls request.
        /// If for example the folder in the Azure container the files should be uploaded to is
        /// https://logs.blob.core.windows.net/{container}/{license}/{case-number}/folder1/folder2, then the object path would
        /// be {license}/{case-number}/folder1/folder2
        /// </summary>
        /// <param name="objectPath">The object path to be used in the request.</param>
        /// <returns>An instance of self.</returns>
        public IGenerateUploadUrlRequest WithObjectPath(string objectPath)
        {
            m_objectPath = objectPath;
            return this;
        }

        /// <summary>
        /// Sets the <seealso cref="UploadTimestampModel" /> to be used in the Generate Upload Urls request.
        /// </summary>
        /// <param name="timestamp">The <seealso cref="UploadTimestampModel" /> to be used in the request.</param>
        /// <returns>An instance of self.</returns>
        public IGenerateUploadUrlRequest WithTimestamp(UploadTimestampModel timestamp)
        {
            m_timestamp = timestamp;
            return this;
        }

        /// <summary>
        /// Creates an <seealso cref="UploadMetadataResponseModel" /> instance from the request specs.
        /// </summary>
        /// <returns>
        /// An instance of <seealso cref="UploadMetadataResponseModel" /> containing the Generated Upload Urls as well as some
        /// extra metadata.
        /// </returns>
        public async Task<UploadMetadataResponseModel> CreateAsync()
        {
            // The case number, object path, timestamp and its path must all be set before sending.
            // The license key is not checked here and is sent as given, even if null.
            ArgumentsValidator.ValidateStringIsNotNullOrEmpty(nameof(m_caseNumber), m_caseNumber);
            ArgumentsValidator.ValidateStringIsNotNullOrEmpty(nameof(m_objectPath), m_objectPath);
            ArgumentsValidator.ValidateIsNotNull(nameof(m_timestamp), m_timestamp);
            ArgumentsValidator.ValidateStringIsNotNullOrEmpty(nameof(m_timestamp.TimestampPath), m_timestamp.TimestampPath);
            // The product must be set explicitly, since the unset value is ProductModel.None.
            if (m_product == ProductModel.None)
            {
                throw new ArgumentException("Product wasn't provided");
            }

            var requestModel = new UploadMetadataRequestModel
            {
                LicenseKey = m_licenseKey,
                CaseNumber = m_caseNumber,
                Product = m_product,
                ObjectPath = m_objectPath,
                Timestamp = m_timestamp
            };

            // The post is started but not awaited here. Its failure surfaces when the response is
            // awaited below.
            var response = (await CreateLogsHttpClientAsync()).PostJsonAsync(requestModel);

            // An HTTP error status or an unreadable JSON body throws from this await.
            return await response.ReceiveJson<UploadMetadataResponseModel>();
        }

        private async Task<IFlurlRequest> CreateLogsHttpClientAsync()
        {
            // The token is fetched before the client is built, so a token failure stops the
            // request before any connection to the logs service.
            string accessToken = await m_accessTokenProvider.GetAccessTokenAsync(m_sslProtocols);
            // A new handler is created for each request so that the chosen SSL protocols apply to
            // this request only.
            var httpClient = new HttpClient(new HttpClientHandler { SslProtocols = m_sslProtocols })
            {
                BaseAddress = new Uri(Tweaks.Get<ZTweaksRepository>().LogUpload_UploaderAddress.Value ?? c_logsUrl)
            };

            return new FlurlClient(httpClient).Request()
                .WithOAuthBearerToken(accessToken)
                .AppendPathSegment("api", false)
                .AppendPathSegment(c_apiVersion, false)
                .AppendPathSegment("urls", false);
        }
    }
}

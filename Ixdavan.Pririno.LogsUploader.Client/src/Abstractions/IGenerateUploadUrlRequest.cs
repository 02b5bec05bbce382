using System.Security.Authentication;
using System.Threading.Tasks;
using Ixdavan.Pririno.LogsUploader.Abstractions;

namespace Ixdavan.Pririno.LogsUploader.Client.Abstractions
{
    public interface IGenerateUploadUrlRequest
    {
        IGenerateUploadUrlRequest WithSslProtocols(SslProtocols sslProtocols);
        IGenerateUploadUrlRequest WithLicenseKey(string licenseKey);
        IGenerateUploadUrlRequest WithCaseNumber(string caseNumber);
        IGenerateUploadUrlRequest WithProduct(ProductModel product);
        IGenerateUploadUrlRequest WithObjectPath(string objectPath);
        IGenerateUploadUrlRequest WithTimestamp(UploadTimestampModel timestamp);
        Task<UploadMetadataResponseModel> CreateAsync();
    }
}

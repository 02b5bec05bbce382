using System.Reflection;
using System.Threading.Tasks;
using Ixdavan.Infrastructure.Utils.IO;
using Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Entities;
using Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Repositories;

namespace Ixdavan.Pririno.LogsUploader.Client.Repositories
{
    internal class ZkeycloakServiceAccountsRepository : IZkeycloakServiceAccountsRepository, IServiceAccountConfigurationsReadRepository
    {
        /// <summary>
        /// The client id that goes with the embedded signing key below.
        /// </summary>
        private const string c_clientId = "YOUR_CLIENT_ID";

        public async Task<ServiceAccountConfiguration> GetAsync(string zkeycloakUrl)
        {
            // The key is read from a resource embedded in this assembly. The namespace and file
            // name must match the resource's embedded name, or the read finds nothing.
            var keyFileContent =
                await EmbeddedResource.ReadAsync(Assembly.GetExecutingAssembly(), "Ixdavan.Pririno.LogsUploader.Client.Resources", "pririno.key");
            // This configuration is used for every address passed in. Only the identity service
            // address varies.
            return new ServiceAccountConfiguration(zkeycloakUrl, c_clientId, keyFileContent, "N/A");
        }
    }
}

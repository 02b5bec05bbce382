using System.Threading.Tasks;
using Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Entities;

namespace Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Repositories
{
    public interface IServiceAccountConfigurationsReadRepository
    {
        Task<ServiceAccountConfiguration> GetAsync(string zkeycloakUrl);
    }
}

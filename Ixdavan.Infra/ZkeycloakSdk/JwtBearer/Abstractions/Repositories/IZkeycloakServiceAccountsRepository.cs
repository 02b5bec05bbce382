namespace Ixdavan.ZkeycloakSdk.JwtBearer.Abstractions.Repositories
{
    public interface IZkeycloakServiceAccountsRepository : IServiceAccountConfigurationsReadRepository
    {
    }
}

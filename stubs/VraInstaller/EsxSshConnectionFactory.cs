// Stands in for the Virtual Manager's VRA installer: the factory of its SSH sessions to ESX hosts.
using Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra;

namespace Ixdavan.Zalrolin.Platform.VCenter.SSH
{
    public class EsxSshConnectionFactory
    {
        public EsxSshConnectionFactory(IVraRsaInfra vraRsaInfra)
        {
        }
    }
}

// Stands in for the Virtual Manager's VRA installer: the SSH side of an installation.
using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra;
using Ixdavan.Zalrolin.Platform.VCenter.SSH;

namespace Ixdavan.Zalrolin.Platform.VCenter.VraInstallation
{
    public class VraInstallerSshInfra
    {
        public VraInstallerSshInfra(IHypervisorProxy hypervisorProxy, EsxSshConnectionFactory connectionFactory, IVraRsaInfra vraRsaInfra)
        {
        }
    }
}

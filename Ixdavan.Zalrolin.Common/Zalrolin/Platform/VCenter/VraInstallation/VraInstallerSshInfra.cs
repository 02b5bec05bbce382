using Ixdavan.Zalrolin.HypervisorServices;
using Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra;
using Ixdavan.Zalrolin.Platform.VCenter.SSH;

namespace Ixdavan.Zalrolin.Platform.VCenter.VraInstallation
{
    /// <summary>
    /// The SSH side of a VRA installation, to the hosts the hypervisor proxy knows; used by the Virtual
    /// Manager's VRA installer (see VcVraInstaller).
    /// </summary>
    public class VraInstallerSshInfra
    {
        public VraInstallerSshInfra(IHypervisorProxy hypervisorProxy, EsxSshConnectionFactory connectionFactory, IVraRsaInfra vraRsaInfra)
        {
        }
    }
}

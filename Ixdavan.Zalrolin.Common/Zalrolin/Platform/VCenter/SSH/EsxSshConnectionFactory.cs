using Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra;

namespace Ixdavan.Zalrolin.Platform.VCenter.SSH
{
    /// <summary>
    /// Opens SSH sessions to ESX hosts with the keys of the VRA installer's RSA infrastructure; the sessions
    /// belong to the Virtual Manager's VRA installer (see VcVraInstaller).
    /// </summary>
    public class EsxSshConnectionFactory
    {
        public EsxSshConnectionFactory(IVraRsaInfra vraRsaInfra)
        {
        }
    }
}

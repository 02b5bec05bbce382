namespace Ixdavan.Zalrolin.Platform.Infrastructure.VraInstallerRsaInfra
{
    public interface IVraRsaInfra
    {
    }
}

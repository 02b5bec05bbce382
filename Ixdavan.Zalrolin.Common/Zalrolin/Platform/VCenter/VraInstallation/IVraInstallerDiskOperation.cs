namespace Ixdavan.Zalrolin.Platform.VCenter.VraInstallation
{
    public interface IVraInstallerDiskOperation
    {
    }
}

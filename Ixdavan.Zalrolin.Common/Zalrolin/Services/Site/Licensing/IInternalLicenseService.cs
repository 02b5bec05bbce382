namespace Ixdavan.Zalrolin.Services.Site.Licensing
{
    public interface IInternalLicenseService
    {
        string GetLicenseKeyHashed();
    }
}

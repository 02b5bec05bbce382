namespace Ixdavan.Zalrolin.Managers.Site.InternalServices
{
    public interface IInternalServicesSiteService
    {
        bool IsLocalSitePublicCloud();
    }
}

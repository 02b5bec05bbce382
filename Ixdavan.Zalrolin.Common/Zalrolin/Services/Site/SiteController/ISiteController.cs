using Ixdavan.Zalrolin.Common.Org.Ixdavan;
using Ixdavan.Zalrolin.Common.SiteControl;

namespace Ixdavan.Zalrolin.Services.Site.SiteController
{
    public interface ISiteController
    {
        SiteIdentifier ThisSiteIdentifier { get; }
        bool IsPaired(SiteIdentifier siteIdentifier);
        IxdavanOrganizationIdentifier GetIxdavanOrganizationIdentifier(SiteIdentifier siteIdentifier);
    }
}

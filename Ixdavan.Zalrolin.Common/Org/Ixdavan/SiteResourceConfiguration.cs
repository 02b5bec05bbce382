using Ixdavan.Zalrolin.Common.SiteControl;

namespace Ixdavan.Zalrolin.Common.Org.Ixdavan
{
    /// <summary>
    /// A resource an organization is given on one site: a vCenter datastore, resource pool or
    /// network, or a VCD virtual datacenter.
    /// </summary>
    public class SiteResourceConfiguration
    {
        public SiteResourceConfiguration(SiteIdentifier siteIdentifier)
        {
            SiteIdentifier = siteIdentifier;
        }

        public SiteIdentifier SiteIdentifier { get; }
    }
}

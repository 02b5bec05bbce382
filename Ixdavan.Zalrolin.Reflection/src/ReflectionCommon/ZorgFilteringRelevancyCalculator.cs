using System.Linq;
using Ixdavan.Zalrolin.Accessors.Tenants;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Services.Site.SiteController;

namespace Ixdavan.Zalrolin.Reflection.ReflectionCommon
{
    public class ZorgFilteringRelevancyCalculator
    {
        private ISiteController m_siteController;
        private IZalrolinIxdavanOrganizationReader m_ixdavanOrganizationReader;

        public ZorgFilteringRelevancyCalculator(ISiteController siteController,IZalrolinIxdavanOrganizationReader ixdavanOrganizationReader)
        {
            m_siteController = siteController;
            m_ixdavanOrganizationReader = ixdavanOrganizationReader;
        }

        /// <summary>
        /// If a site doesn't have resources of a specific what-ever VIM, ZORG shouldn't have an affect on that site, as a result it should not affect site configuration.
        /// Some example scenario would be a DRaaS site that has VCDResourcesOnly, as a result no ZORG vCenterfiltering should be applied.
        /// Another example would be Enterprise Hybrid Cloud customer that has site with VCD only resources, past that ZorgVCenterfiltering should be done to make sure it is showing the correct vcenter scoped vms or networks etc.
        /// </summary>
        public bool ShouldAvoidZorgVCenterFiltering(IxdavanOrganizationIdentifier ixdavanOrganizationId, out IxdavanOrganization ixdavanOrganization, SiteIdentifier entitySiteIdentifier)
        {

            // A null or None identifier gives a null organization without calling the reader.
            GetIxdavanOrganization(ixdavanOrganizationId, out ixdavanOrganization);
            // No organization, or one with only VCD resources, means vCenter filtering does not
            // apply.
            if (ixdavanOrganization == null || (ixdavanOrganization.HasVCDResources() && !ixdavanOrganization.HasVCenterResources()))
            {
                return true;
            }

            // A paired remote site owned by this organization, or a site where it has VCD
            // resources, also skips vCenter filtering.
            return IsDrassCustomerSite(ixdavanOrganizationId, entitySiteIdentifier) ||
                    HasVCDResourcesForSite(ixdavanOrganization, entitySiteIdentifier);

        }

        /// <summary>
        /// If a site doesn't have resources of a specific what-ever VIM, ZORG shouldn't have an affect on that site, as a result it should not affect site configuration.
        /// Some example scenario would be a DRaaS site that has VCDResourcesOnly, as a result no ZORG vCenterfiltering should be applied.
        /// Another example would be Enterprise Hybrid Cloud customer that has site with VCD only resources, past that ZorgVCenterfiltering should be done to make sure it is showing the correct vcenter scoped vms or networks etc.
        /// </summary>
        public bool ShouldAvoidZorgVCDFiltering(IxdavanOrganizationIdentifier ixdavanOrganizationId, out IxdavanOrganization ixdavanOrganization, SiteIdentifier entitySiteIdentifier)
        {

            GetIxdavanOrganization(ixdavanOrganizationId, out ixdavanOrganization);
            // Mirror of the vCenter rule: no organization, or vCenter-only resources, means VCD
            // filtering does not apply.
            if (ixdavanOrganization == null || (ixdavanOrganization.HasVCenterResources() && !ixdavanOrganization.HasVCDResources()))
            {
                return true;
            }

            // Skipped when the site belongs to this organization or holds its vCenter datastores,
            // resource pools or networks.
            return IsDrassCustomerSite(ixdavanOrganizationId, entitySiteIdentifier) ||
                    HasVCenterResourcesForSite(ixdavanOrganization, entitySiteIdentifier);

        }

        /// <summary>
        /// True only when the identifier is set, not None, and the reader returns an organization.
        /// </summary>
        public bool HasEffectiveZorg(IxdavanOrganizationIdentifier ixdavanOrganizationId, out IxdavanOrganization ixdavanOrganization)
        {
            GetIxdavanOrganization(ixdavanOrganizationId, out ixdavanOrganization);
            return ixdavanOrganization != null;
        }

        private void GetIxdavanOrganization(IxdavanOrganizationIdentifier ixdavanOrganizationId, out IxdavanOrganization ixdavanOrganization)
        {
            ixdavanOrganization = ixdavanOrganizationId == null || IxdavanOrganizationIdentifier.None.Equals(ixdavanOrganizationId) ? null : m_ixdavanOrganizationReader.GetIxdavanOrganization(ixdavanOrganizationId);

        }

        private bool IsDrassCustomerSite(IxdavanOrganizationIdentifier ixdavanOrganizationId, SiteIdentifier entitySiteIdentifier)
        {
            // The local site and unpaired sites never count; only a paired remote site can carry
            // its own organization identifier.
            var isZorgFromSite = entitySiteIdentifier != null && !m_siteController.ThisSiteIdentifier.Equals(entitySiteIdentifier) && m_siteController.IsPaired(entitySiteIdentifier);
            var siteZorgIdentifier = isZorgFromSite ? m_siteController.GetIxdavanOrganizationIdentifier(entitySiteIdentifier) : IxdavanOrganizationIdentifier.None;
            // A site reporting None never matches, even if the given identifier is None.
            var isZorgFromSiteValid = !IxdavanOrganizationIdentifier.None.Equals(siteZorgIdentifier);
            return isZorgFromSiteValid && siteZorgIdentifier.Equals(ixdavanOrganizationId);
        }

        private static bool HasVCenterResourcesForSite(IxdavanOrganization ixdavanOrganization, SiteIdentifier entitySiteIdentifier)
        {
            // An entity without a site has no resources on it; null entries in the configuration
            // lists are skipped.
            return entitySiteIdentifier != null && (ixdavanOrganization.VCenterDatastoreConfigurations.Any(v => v != null && entitySiteIdentifier.Equals(v.SiteIdentifier))
                || ixdavanOrganization.VCenterResourcePoolConfigurations.Any(v => v != null && entitySiteIdentifier.Equals(v.SiteIdentifier))
                || ixdavanOrganization.VCenterNetworkConfigurations.Any(v => v != null && entitySiteIdentifier.Equals(v.SiteIdentifier)));
        }

        private static bool HasVCDResourcesForSite(IxdavanOrganization ixdavanOrganization, SiteIdentifier entitySiteIdentifier)
        {
            // Matches when any virtual datacenter of any VCD organization sits on the site; an entity
            // without a site, and null organizations and datacenters, never match.
            return entitySiteIdentifier != null && ixdavanOrganization.VCDOrganizationConfigurations.Any(v => v != null &&
                v.VCDVirtualDatacenterConfigurations.Any(vcd => vcd != null && entitySiteIdentifier.Equals(vcd.SiteIdentifier)));
        }
    }
}

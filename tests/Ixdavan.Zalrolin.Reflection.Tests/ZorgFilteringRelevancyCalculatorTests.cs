using System;
using System.Collections.Generic;
using Ixdavan.Zalrolin.Accessors.Tenants;
using Ixdavan.Zalrolin.Common.Org.Ixdavan;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Reflection.ReflectionCommon;
using Ixdavan.Zalrolin.Services.Site.SiteController;
using Xunit;

namespace Ixdavan.Zalrolin.Reflection.Tests
{
    /// <summary>
    /// The organisation's vCenter resources sit on the local site and its VCD resources on the
    /// other site; the customer site is paired and reports the organisation as its own.
    /// </summary>
    public class ZorgFilteringRelevancyCalculatorTests
    {
        private static readonly SiteIdentifier s_local = new SiteIdentifier(Guid.Parse("00000000-0000-0000-0000-00000000000a"));
        private static readonly SiteIdentifier s_customerSite = new SiteIdentifier(Guid.Parse("00000000-0000-0000-0000-00000000000b"));
        private static readonly SiteIdentifier s_other = new SiteIdentifier(Guid.Parse("00000000-0000-0000-0000-00000000000c"));
        private static readonly IxdavanOrganizationIdentifier s_zorg = new IxdavanOrganizationIdentifier(Guid.Parse("00000000-0000-0000-0000-0000000000ff"));

        private class Sites : ISiteController
        {
            public SiteIdentifier ThisSiteIdentifier => s_local;
            public bool IsPaired(SiteIdentifier site) => site.Equals(s_customerSite);
            public IxdavanOrganizationIdentifier GetIxdavanOrganizationIdentifier(SiteIdentifier site) => s_zorg;
        }

        private class Reader : IZalrolinIxdavanOrganizationReader
        {
            public IxdavanOrganization Organization { get; set; }
            public IxdavanOrganization GetIxdavanOrganization(IxdavanOrganizationIdentifier id) => id.Equals(s_zorg) ? Organization : null;
        }

        private static List<SiteResourceConfiguration> On(SiteIdentifier site)
            => site == null ? new List<SiteResourceConfiguration>() : new List<SiteResourceConfiguration> { new SiteResourceConfiguration(site) };

        [Theory]
        [InlineData("none", "both", "other", true, true)]
        [InlineData("zorg", "vcd-only", "other", true, false)]
        [InlineData("zorg", "vc-only", "other", false, true)]
        [InlineData("zorg", "both", "other", true, false)]
        [InlineData("zorg", "both", "local", false, true)]
        [InlineData("zorg", "both", "customer", true, true)]
        [InlineData("zorg", "both", "none", false, false)]
        public void ShouldAvoidFiltering_FollowsResourcesAndCustomerSite(string zorg, string resources, string site,
            bool avoidVCenter, bool avoidVCD)
        {
            bool vcd = resources != "vc-only";
            bool vc = resources != "vcd-only";
            var reader = new Reader
            {
                Organization = new IxdavanOrganization(vc ? On(s_local) : On(null), On(null), vc ? On(s_local) : On(null),
                    vcd ? new List<VCDOrganizationConfiguration> { new VCDOrganizationConfiguration(On(s_other)) } : new List<VCDOrganizationConfiguration>())
            };
            var calculator = new ZorgFilteringRelevancyCalculator(new Sites(), reader);
            var id = zorg == "none" ? IxdavanOrganizationIdentifier.None : s_zorg;
            var entitySite = site == "none" ? null : site == "customer" ? s_customerSite : site == "local" ? s_local : s_other;

            Assert.Equal(avoidVCenter, calculator.ShouldAvoidZorgVCenterFiltering(id, out var organization, entitySite));
            Assert.Equal(avoidVCD, calculator.ShouldAvoidZorgVCDFiltering(id, out _, entitySite));
            Assert.Equal(zorg != "none", calculator.HasEffectiveZorg(id, out _));
            Assert.Equal(zorg == "none" ? null : reader.Organization, organization);
        }
    }
}

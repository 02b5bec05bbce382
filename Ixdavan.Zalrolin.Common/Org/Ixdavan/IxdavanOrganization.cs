using System.Collections.Generic;
using System.Linq;

namespace Ixdavan.Zalrolin.Common.Org.Ixdavan
{
    public class IxdavanOrganization
    {
        public IxdavanOrganization(
            List<SiteResourceConfiguration> vCenterDatastores,
            List<SiteResourceConfiguration> vCenterResourcePools,
            List<SiteResourceConfiguration> vCenterNetworks,
            List<VCDOrganizationConfiguration> vcdOrganizations)
        {
            VCenterDatastoreConfigurations = vCenterDatastores;
            VCenterResourcePoolConfigurations = vCenterResourcePools;
            VCenterNetworkConfigurations = vCenterNetworks;
            VCDOrganizationConfigurations = vcdOrganizations;
        }

        public List<SiteResourceConfiguration> VCenterDatastoreConfigurations { get; }
        public List<SiteResourceConfiguration> VCenterResourcePoolConfigurations { get; }
        public List<SiteResourceConfiguration> VCenterNetworkConfigurations { get; }
        public List<VCDOrganizationConfiguration> VCDOrganizationConfigurations { get; }

        public bool HasVCenterResources()
        {
            return VCenterDatastoreConfigurations.Any() || VCenterResourcePoolConfigurations.Any() || VCenterNetworkConfigurations.Any();
        }

        public bool HasVCDResources()
        {
            return VCDOrganizationConfigurations.Any();
        }
    }
}

using System.Collections.Generic;

namespace Ixdavan.Zalrolin.Common.Org.Ixdavan
{
    public class VCDOrganizationConfiguration
    {
        public VCDOrganizationConfiguration(List<SiteResourceConfiguration> virtualDatacenters)
        {
            VCDVirtualDatacenterConfigurations = virtualDatacenters;
        }

        public List<SiteResourceConfiguration> VCDVirtualDatacenterConfigurations { get; }
    }
}

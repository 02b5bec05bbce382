using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionDatacenterQueries
    {
        IPlatformReflectionDatacenter GetDatacenter(SiteIdentifier siteIdentifier, DatacenterIdentifier datacenterIdentifier);
        IReadOnlyList<IPlatformReflectionDatacenter> GetDatacenters(SiteIdentifier siteIdentifier);
    }
}

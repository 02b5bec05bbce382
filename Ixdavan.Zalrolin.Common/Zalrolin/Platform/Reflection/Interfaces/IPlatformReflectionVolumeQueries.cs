using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionVolumeQueries
    {
        IPlatformReflectionVolume GetVolume(SiteIdentifier siteIdentifier, DiskLocationParams diskLocationParams);
        IReadOnlyDictionary<DiskLocationParams, IPlatformReflectionVolume> GetVolumes(SiteIdentifier siteIdentifier, IEnumerable<DiskLocationParams> volumes);
        IReadOnlyList<IPlatformReflectionVolume> GetVolumes(SiteIdentifier siteIdentifier);
    }
}

using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionNetworkingQueries
    {
        IPlatformReflectionNetwork GetNetwork(SiteIdentifier siteIdentifier, NetworkIdentifier networkIdentifier);
        IReadOnlyList<IPlatformReflectionNetwork> GetAllNetworks(SiteIdentifier siteIdentifier);
        IReadOnlyDictionary<NetworkIdentifier, IPlatformReflectionNetwork> GetNetworks(SiteIdentifier siteIdentifier, IEnumerable<NetworkIdentifier> networkIdentifiers);
        IReadOnlyList<NetworkIdentifier> GetNetworkIdentifiers(SiteIdentifier siteIdentifier);
        string GetNetworkName(SiteIdentifier siteIdentifier, NetworkIdentifier networkIdentifier);
        IReadOnlyDictionary<NetworkIdentifier, string> GetNetworksNames(SiteIdentifier siteIdentifier, IEnumerable<NetworkIdentifier> networkIdentifiers);
    }
}

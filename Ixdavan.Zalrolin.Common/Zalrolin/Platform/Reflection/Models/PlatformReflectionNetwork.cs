using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionNetwork : IPlatformReflectionNetwork
    {
        public NetworkIdentifier NetworkIdentifier { get; private set; }
        public string Name { get; private set; }

        public static PlatformReflectionNetwork FromNetworkReflection(NetworkReflection network)
        {
            return network == null ? null : new PlatformReflectionNetwork
            {
                NetworkIdentifier = network.NetworkIdentifier,
                Name = network.DisplayName
            };
        }
    }
}

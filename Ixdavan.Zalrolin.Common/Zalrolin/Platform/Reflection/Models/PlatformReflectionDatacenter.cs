using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionDatacenter : IPlatformReflectionDatacenter
    {
        public DatacenterIdentifier DatacenterIdentifier { get; private set; }
        public string Name { get; private set; }

        public static PlatformReflectionDatacenter FromDatacenterReflection(DatacenterReflection datacenter)
        {
            return datacenter == null ? null : new PlatformReflectionDatacenter
            {
                DatacenterIdentifier = datacenter.Identifier,
                Name = datacenter.DisplayName
            };
        }
    }
}

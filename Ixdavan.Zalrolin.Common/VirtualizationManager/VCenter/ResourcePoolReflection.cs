using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class ResourcePoolReflection : BaseVCenterEntityReflection, ICopyable<ResourcePoolReflection>
    {
        public ResourcePoolIdentifier ResourcePoolIdentifier { get; set; }
        public List<ResourcePoolReflection> ResourcePools { get; set; } = new List<ResourcePoolReflection>();
        public List<VAppReflection> VApps { get; set; } = new List<VAppReflection>();

        public ResourcePoolReflection Copy()
        {
            return CopyEntity<ResourcePoolReflection>();
        }
    }
}

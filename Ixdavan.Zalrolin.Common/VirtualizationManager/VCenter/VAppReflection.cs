using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class VAppReflection : BaseVCenterEntityReflection, ICopyable<VAppReflection>
    {
        public VAppIdentifier VAppIdentifier { get; set; }
        public List<VMIdentifier> VMs { get; set; } = new List<VMIdentifier>();

        public VAppReflection Copy()
        {
            return CopyEntity<VAppReflection>();
        }
    }
}

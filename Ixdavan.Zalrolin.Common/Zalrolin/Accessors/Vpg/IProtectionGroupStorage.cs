using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.Protection;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Accessors.Vpg
{
    public interface IProtectionGroupStorage
    {
        List<ProtectionGroupIdentifier> GetAllProtectionGroupIdentifiers();
        List<VMIdentifier> GetListOfReplicatingVMs(ProtectionGroupIdentifier protectionGroupIdentifier);
    }
}

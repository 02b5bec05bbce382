using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class NetworkReflection : BaseVCenterEntityReflection, ICopyable<NetworkReflection>
    {
        public NetworkIdentifier NetworkIdentifier { get; set; }

        public NetworkReflection Copy()
        {
            return CopyEntity<NetworkReflection>();
        }
    }
}

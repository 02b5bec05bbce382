using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class DeviceReflection : BaseVCenterEntityReflection, ICopyable<DeviceReflection>
    {
        public DeviceIdentifier DeviceIdentifier { get; set; }
        public string Uuid { get; set; }

        public DeviceReflection Copy()
        {
            return CopyEntity<DeviceReflection>();
        }
    }
}

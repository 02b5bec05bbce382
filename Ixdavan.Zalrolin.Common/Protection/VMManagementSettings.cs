using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Common.Protection
{
    public class VMManagementSettings
    {
        public VMManagementSettings(VMIdentifier vmIdentifier)
        {
            VMIdentifier = vmIdentifier;
        }

        public VMIdentifier VMIdentifier { get; }
    }
}

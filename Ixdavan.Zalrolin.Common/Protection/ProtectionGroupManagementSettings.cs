using System.Collections.Generic;

namespace Ixdavan.Zalrolin.Common.Protection
{
    public class ProtectionGroupManagementSettings
    {
        public ProtectionGroupManagementSettings(List<VMManagementSettings> vmsManagementSettings)
        {
            VMsManagementSettings = vmsManagementSettings;
        }

        public List<VMManagementSettings> VMsManagementSettings { get; }
    }
}

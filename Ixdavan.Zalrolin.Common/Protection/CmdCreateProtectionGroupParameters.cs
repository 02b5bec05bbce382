namespace Ixdavan.Zalrolin.Common.Protection
{
    public class CmdCreateProtectionGroupParameters
    {
        public CmdCreateProtectionGroupParameters(ProtectionGroupManagementSettings protectionGroupManagementSettings)
        {
            ProtectionGroupManagementSettings = protectionGroupManagementSettings;
        }

        public ProtectionGroupManagementSettings ProtectionGroupManagementSettings { get; }
    }
}

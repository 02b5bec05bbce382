namespace Ixdavan.Zalrolin.Common.Protection
{
    public class CmdUpdateProtectionGroupParameters
    {
        public CmdUpdateProtectionGroupParameters(ProtectionGroupManagementSettings managementSettings)
        {
            ManagementSettings = managementSettings;
        }

        public ProtectionGroupManagementSettings ManagementSettings { get; }
    }
}

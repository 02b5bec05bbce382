using Vim25Api;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VirtualMachineConfiguration;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// VMware's guest operating systems with the SCSI controller each is installed with, and the
    /// controller objects for those controller type names.
    /// </summary>
    public static class VMConfigAdaptorVMWare
    {
        private static readonly HypervisorGuestOSMapping s_guestOperatingSystems = new HypervisorGuestOSMapping(new[]
        {
            new GuestOSMapping("winLonghornGuest", "Windows2008", "lsilogic-sas"),
            new GuestOSMapping("winLonghorn64Guest", "Windows2008x64", "lsilogic-sas"),
            new GuestOSMapping("windows7Server64Guest", "Windows2008R2", "lsilogic-sas"),
            new GuestOSMapping("windows8Server64Guest", "Windows2012", "lsilogic-sas"),
            new GuestOSMapping("windows9Server64Guest", "Windows2016", "lsilogic-sas"),
            new GuestOSMapping("rhel7_64Guest", "RedHat7x64", "pvscsi"),
            new GuestOSMapping("rhel8_64Guest", "RedHat8x64", "pvscsi"),
            new GuestOSMapping("centos7_64Guest", "CentOS7x64", "pvscsi"),
            new GuestOSMapping("ubuntu64Guest", "Ubuntux64", "lsilogic"),
            new GuestOSMapping("otherLinux64Guest", "OtherLinuxx64", "lsilogic")
        });

        public static HypervisorGuestOSMapping GetHypervisorGuestOperatingSystems()
        {
            return s_guestOperatingSystems;
        }

        /// <summary>
        /// An unknown or empty type name gives an LSI Logic parallel controller.
        /// </summary>
        public static VirtualSCSIController CreateVirtualSCSIControllerByName(string scsiTypeName)
        {
            switch (scsiTypeName)
            {
                case "lsilogic-sas":
                    return new VirtualLsiLogicSASController();
                case "pvscsi":
                    return new ParaVirtualSCSIController();
                case "buslogic":
                    return new VirtualBusLogicController();
                default:
                    return new VirtualLsiLogicController();
            }
        }
    }
}

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VirtualMachineConfiguration
{
    public class GuestOSMapping
    {
        public GuestOSMapping(string hypervisorOSId, string ixdavanOSId, string hypervisorScsiType)
        {
            HypervisorOSId = hypervisorOSId;
            IxdavanOSId = ixdavanOSId;
            HypervisorScsiType = hypervisorScsiType;
        }

        public string HypervisorOSId { get; private set; }

        public string IxdavanOSId { get; private set; }

        public string HypervisorScsiType { get; private set; }
    }
}

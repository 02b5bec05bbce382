using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.SystemCenter.VirtualMachineManager;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
    [DataContract]
    public class NetworkAdapterInfo
    {
        public NetworkAdapterInfo(VirtualNetworkAdapter adapter)
        {
            VNicIpConfig = adapter.IPv4Addresses ?? new List<string>();
            LogicalNetworkName = adapter.LogicalNetwork;
        }

        [DataMember]
        public List<string> VNicIpConfig { get; set; }

        [DataMember]
        public string LogicalNetworkName { get; set; }
    }
}

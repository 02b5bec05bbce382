using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Ixdavan.Infra.Communication.Networking
{
    public static class LocalNetworking
    {
        /// <summary>
        /// The IPv4 addresses of the interfaces that are up, loopback excluded.
        /// </summary>
        public static IEnumerable<string> GetPotentialLocalIPAddresses()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                                   .Where(networkInterface => networkInterface.OperationalStatus == OperationalStatus.Up &&
                                                              networkInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                                   .SelectMany(networkInterface => networkInterface.GetIPProperties().UnicastAddresses)
                                   .Where(address => address.Address.AddressFamily == AddressFamily.InterNetwork)
                                   .Select(address => address.Address.ToString())
                                   .Distinct();
        }
    }
}

/*
 * Holds a network card's static IP settings, with setters private so values come only from the
 * constructors. An empty IP address means the card uses DHCP.
 */
namespace VCenterConnectionLayer
{
    public class NetworkCardParameters
    {
        public string IpAddress { get; private set; }
        public string SubnetMask { get; private set; }
        public string DefaultGateway { get; private set; }
        public string PrimaryDns { get; private set; }
        public string SecondaryDns { get; private set; }
        /// <summary>
        /// Derived, not stored: a null or empty IpAddress means DHCP whatever the other fields
        /// hold.
        /// </summary>
        public bool DHCP { get { return string.IsNullOrEmpty(IpAddress); } }

        /// <summary>
        /// All fields start empty, so a default instance reports DHCP.
        /// </summary>
        public NetworkCardParameters()
        {
            IpAddress = string.Empty;
            SubnetMask = string.Empty;
            DefaultGateway = string.Empty;
            PrimaryDns = string.Empty;
            SecondaryDns = string.Empty;
        }

        public NetworkCardParameters(string ipAddress, string subnetMask, string defaultGateway, string primaryDns, string secondaryDns)
        {
            IpAddress = ipAddress;
            SubnetMask = subnetMask;
            DefaultGateway = defaultGateway;
            PrimaryDns = primaryDns;
            SecondaryDns = secondaryDns;
        }

        public override string ToString()
        {
            var result = DHCP ? "Is DHCP" : "IP: " + IpAddress + "; SubnetMask: " + SubnetMask + "; DefaultGateway: " + DefaultGateway + "; PrimaryDns: " + PrimaryDns + "; SecondaryDns: " + SecondaryDns;
            return result;
        }
    }
}

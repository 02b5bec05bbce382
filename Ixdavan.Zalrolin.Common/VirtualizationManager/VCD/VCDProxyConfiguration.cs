namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCD
{
    /// <summary>
    /// Where and as whom to reach vCloud Director. An empty organization logs in to the System
    /// organization; an empty API version is negotiated with the server.
    /// </summary>
    public class VCDProxyConfiguration
    {
        public string Address { get; }
        public string Username { get; }
        public string Password { get; }
        public string Organization { get; }
        public string ApiVersion { get; }
        public bool AcceptAnyCertificate { get; }

        public VCDProxyConfiguration(string address, string username, string password, string organization, string apiVersion, bool acceptAnyCertificate)
        {
            Address = address;
            Username = username;
            Password = password;
            Organization = organization;
            ApiVersion = apiVersion;
            AcceptAnyCertificate = acceptAnyCertificate;
        }
    }
}

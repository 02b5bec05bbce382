// Stands in for System.Management's ManagementScope: a WMI namespace on a machine (\\.\root\cimv2 unless given);
// connecting reaches only this machine's root\cimv2.
using WmiStandIn;

namespace System.Management
{
    public class ManagementScope
    {
        public ManagementScope() : this(new ManagementPath(@"\\.\root\cimv2"))
        {
        }

        public ManagementScope(string path) : this(new ManagementPath(path))
        {
        }

        public ManagementScope(ManagementPath path) : this(path, null)
        {
        }

        public ManagementScope(string path, ConnectionOptions options) : this(new ManagementPath(path), options)
        {
        }

        public ManagementScope(ManagementPath path, ConnectionOptions options)
        {
            Path = path;
            Options = options ?? new ConnectionOptions();
        }

        public ManagementPath Path { get; set; }

        public ConnectionOptions Options { get; set; }

        public bool IsConnected { get; private set; }

        public void Connect()
        {
            CimNamespace.Open(Path.Server, Path.NamespacePath);
            IsConnected = true;
        }
    }
}

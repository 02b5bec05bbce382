// Stands in for the Windows failover cluster this machine is a node of. A cluster is the folder
// $STANDIN_ROOT/FailoverCluster/<cluster name> (STANDIN_ROOT defaults to <temp>/standin); each role in it
// is a file named after the role holding the role's IP address.
using System;
using System.IO;

namespace FailoverClusterStandIn
{
    public sealed class FailoverCluster
    {
        private readonly string m_directory;

        private FailoverCluster(string directory)
        {
            m_directory = directory;
        }

        public static FailoverCluster Open(string clusterName)
        {
            var root = Environment.GetEnvironmentVariable("STANDIN_ROOT") ?? Path.Combine(Path.GetTempPath(), "standin");
            var directory = Path.Combine(root, "FailoverCluster", clusterName);
            if (!Directory.Exists(directory))
            {
                throw new InvalidOperationException($"The cluster '{clusterName}' was not found.");
            }
            return new FailoverCluster(directory);
        }

        public void CreateRole(string roleName, string ipAddress)
        {
            File.WriteAllText(Path.Combine(m_directory, roleName), ipAddress);
        }
    }
}

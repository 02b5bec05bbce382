using System.Security.Cryptography;
using System.Text;

namespace Ixdavan.Infra.Communication.Security.SharedSecret
{
    /// <summary>
    /// Keeps the internal services' shared secret readable only on this machine.
    /// </summary>
    public class ProtectedDataUtil : IProtectedSecret
    {
        private static readonly byte[] s_entropy = Encoding.UTF8.GetBytes("Ixdavan.InternalServices");

        public byte[] Protect(byte[] secret)
        {
            return ProtectedData.Protect(secret, s_entropy, DataProtectionScope.LocalMachine);
        }

        public byte[] Unprotect(byte[] protectedSecret)
        {
            return ProtectedData.Unprotect(protectedSecret, s_entropy, DataProtectionScope.LocalMachine);
        }
    }
}

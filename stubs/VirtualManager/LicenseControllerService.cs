// Stands in for the Virtual Manager's licence controller: hands out the hash of its licence key, which log uploads
// carry to name the customer.
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Ixdavan.Zalrolin.Services.Site.Licensing;

namespace Stubs.VirtualManager
{
    public sealed class LicenseControllerService : IInternalLicenseService
    {
        private readonly VirtualManagerData m_data;

        public LicenseControllerService(VirtualManagerData data)
        {
            m_data = data;
        }

        public string GetLicenseKeyHashed()
        {
            using (var sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(m_data.LicenseKey)).Select(b => b.ToString("x2")));
            }
        }
    }
}

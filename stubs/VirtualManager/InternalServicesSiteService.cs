// Stands in for the Virtual Manager's site service: whether its own (local) site runs in a public cloud.
using System.Linq;
using Ixdavan.Zalrolin.Managers.Site.InternalServices;

namespace Stubs.VirtualManager
{
    public sealed class InternalServicesSiteService : IInternalServicesSiteService
    {
        private readonly VirtualManagerData m_data;

        public InternalServicesSiteService(VirtualManagerData data)
        {
            m_data = data;
        }

        public bool IsLocalSitePublicCloud()
        {
            return m_data.Sites.Single(site => site.IsLocal).IsPublicCloud;
        }
    }
}

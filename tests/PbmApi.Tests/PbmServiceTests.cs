using System.Linq;
using System.Net.Http;
using Vim25Api;
using Xunit;

namespace PbmApi.Tests
{
    public class PbmServiceTests
    {
        [Fact]
        public void ProfileQueryJoinsTheVimSessionThroughTheCookieHeader()
        {
            using (VCenterLoopback vcenter = new VCenterLoopback())
            {
                VimLoginBroker vimBroker = new VimLoginBroker(new HttpClient(), null);
                new VimService(vcenter.Url + "sdk", vimBroker).Login(new ManagedObjectReference { type = "SessionManager", Value = "SessionManager" }, "admin", "secret", null);
                PbmService service = new PbmService(vcenter.Url + "pbm", new PbmLoginBroker(new HttpClient(), vimBroker.LastSoapSessionCookieValue));

                PbmServiceInstanceContent content = service.PbmRetrieveServiceContent(new ManagedObjectReference { type = "PbmServiceInstance", Value = "ServiceInstance" });
                PbmProfileId[] ids = service.PbmQueryProfile(content.profileManager, new PbmProfileResourceType { resourceType = "STORAGE" }, null);

                Assert.Equal("ProfileManager", content.profileManager.Value);
                Assert.Equal(new[] { "gold-1", "silver-2" }, ids.Select(i => i.uniqueId).OrderBy(i => i));
            }
        }
    }
}

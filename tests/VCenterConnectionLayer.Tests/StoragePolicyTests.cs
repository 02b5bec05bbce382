using System.Linq;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class StoragePolicyTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public StoragePolicyTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void ReadsThePoliciesAndTheirDatastores()
        {
            Assert.Equal(new[] { "Gold", "vSAN Default Storage Policy" }, m_basics.GetStoragePolicies().Select(p => p.name).OrderBy(n => n));

            var profiles = m_basics.GetStorageProfiles(new[] { "vSAN Default Storage Policy" }).ToList();
            Assert.Equal(new[] { "Gold", "Host-local PMem Default Storage Policy" }, profiles.Select(p => p.Name).OrderBy(n => n));
            var gold = profiles.Single(p => p.Name == "Gold");
            Assert.Equal("f4e5bade-15a2-4805-bf8e-52318c4ce443", gold.Identifier.UniqueId);
            Assert.Equal(new[] { "datastore-31", "datastore-32" }, gold.RelatedDatastore.Select(hub => hub.hubId));
        }
    }
}

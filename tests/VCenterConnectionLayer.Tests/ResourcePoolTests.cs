using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class ResourcePoolTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public ResourcePoolTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void ChangesTheCpuLimitOfAPoolItMade()
        {
            var pool = m_basics.CreateEmptyResourcePool(new ManagedObjectReference { type = "ResourcePool", Value = "resgroup-8" }, "Limited");
            var config = m_basics.GetResourceConfigSpec(pool);
            config.cpuAllocation.limit = 500;

            m_basics.UpdateConfig(pool, null, config);

            Assert.Equal(500, m_basics.GetResourceConfigSpec(pool).cpuAllocation.limit);
        }
    }
}

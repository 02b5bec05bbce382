using System.Collections.Generic;
using System.Linq;
using Vim25Api;
using Xunit;

namespace VCenterConnectionLayer.Tests
{
    public class PerfTests : IClassFixture<VCenterFixture>
    {
        private readonly Basics m_basics;

        public PerfTests(VCenterFixture vcenter)
        {
            m_basics = vcenter.Connect();
        }

        [Fact]
        public void ReadsTheMemoryAPoweredOnVmConsumes()
        {
            var vm = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-52" };
            var counters = m_basics.QueryPerfCounter(m_basics.QueryAvailablePerfMetric(vm, 20).Select(metric => metric.counterId).ToArray());
            int consumed = counters.Single(counter => counter.groupInfo.key == "mem" && counter.nameInfo.key == "consumed").key;

            var samples = (PerfEntityMetric)m_basics.QueryPerf(new List<PerfQuerySpec>
            {
                new PerfQuerySpec { entity = vm, intervalId = 20, maxSample = 3, metricId = new[] { new PerfMetricId { counterId = consumed, instance = "" } } }
            }).Single();

            Assert.Equal(3, samples.sampleInfo.Length);
            Assert.Equal(new long[] { 2097152, 2097152, 2097152 }, ((PerfMetricIntSeries)samples.value.Single()).value);
        }
    }
}

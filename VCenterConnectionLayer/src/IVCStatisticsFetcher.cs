using System.Collections.Generic;
using Vim25Api;

namespace VCenterConnectionLayer
{
    public interface IVCStatisticsFetcher
    {
        PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference moref, int intervalInSeconds);

        PerfCounterInfo[] QueryPerfCounter(int[] metricIds);

        PerfEntityMetricBase[] QueryPerf(List<PerfQuerySpec> querySpecs);
    }
}

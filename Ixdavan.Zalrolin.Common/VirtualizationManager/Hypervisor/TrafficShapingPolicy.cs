namespace Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor
{
    public class TrafficShapingPolicy
    {
        public bool Enabled { get; set; }

        public long AverageBandwithKbitsPerSec { get; set; }

        public long PeakBandwithKbitsPerSec { get; set; }

        public long BurstSizeKB { get; set; }
    }
}

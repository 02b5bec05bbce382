// Stands in for vCenter: the performance manager's CPU and memory counters of VMs and hosts,
// whose samples are worked out from the entity's state: a VM uses a quarter of its CPU and memory
// while it is on (since its boot time) and nothing while it is off; a host the sum of its VMs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace VCenterStandIn
{
    internal partial class VimOperations
    {
        private const int c_realTimeInterval = 20;

        /// <summary>
        /// Key, group, name, unit and statistics type of each counter.
        /// </summary>
        private static readonly Tuple<int, string, string, string, string>[] s_counters =
        {
            Tuple.Create(2, "cpu", "usage", "percent", "rate"),
            Tuple.Create(6, "cpu", "usagemhz", "megaHertz", "rate"),
            Tuple.Create(24, "mem", "usage", "percent", "absolute"),
            Tuple.Create(98, "mem", "consumed", "kiloBytes", "absolute")
        };

        private object QueryPerfCounter(XElement request)
        {
            var keys = request.Children("counterId").Select(c => (int)c).ToList();
            return s_counters.Where(c => keys.Contains(c.Item1)).Select(c => new XElement(V + "returnval",
                new XElement(V + "key", c.Item1),
                Description("nameInfo", c.Item3),
                Description("groupInfo", c.Item2),
                Description("unitInfo", c.Item4),
                new XElement(V + "rollupType", "average"),
                new XElement(V + "statsType", c.Item5),
                new XElement(V + "level", 1),
                new XElement(V + "perDeviceLevel", 3))).ToArray();
        }

        private static XElement Description(string name, string key)
        {
            return new XElement(V + name, new XElement(V + "label", key), new XElement(V + "summary", key), new XElement(V + "key", key));
        }

        private object QueryAvailablePerfMetric(XElement request)
        {
            PerfEntity(request.Element(V + "entity"));
            return s_counters.Select(c => new XElement(V + "returnval", new XElement(V + "counterId", c.Item1), new XElement(V + "instance", string.Empty))).ToArray();
        }

        /// <summary>
        /// The samples of each query spec: every interval from the start (an hour back by
        /// default) to the end (now), or the last maxSample of them, in the normal or the csv
        /// format.
        /// </summary>
        private object QueryPerf(XElement request)
        {
            var results = new List<XElement>();
            foreach (var spec in request.Children("querySpec"))
            {
                var entity = PerfEntity(spec.Element(V + "entity"));
                int interval = Number(spec.Element(V + "intervalId")) ?? c_realTimeInterval;
                var end = string.IsNullOrEmpty(spec.Text("endTime")) ? DateTime.UtcNow : Time(spec.Text("endTime"));
                end = new DateTime(end.Ticks - end.Ticks % TimeSpan.FromSeconds(interval).Ticks, DateTimeKind.Utc);
                var start = string.IsNullOrEmpty(spec.Text("startTime")) ? end.AddHours(-1) : Time(spec.Text("startTime"));
                var times = new List<DateTime>();
                for (var time = end; time > start; time = time.AddSeconds(-interval))
                {
                    times.Insert(0, time);
                }
                times = times.Skip(Math.Max(0, times.Count - (Number(spec.Element(V + "maxSample")) ?? times.Count))).ToList();
                var ids = spec.Children("metricId").Select(m => (int)m.Element(V + "counterId")).ToList();
                var counters = ids.Count == 0 ? s_counters.ToList() : ids.Select(Counter).ToList();
                bool csv = spec.Text("format") == "csv";
                results.Add(Xml.Typed(V + "returnval", csv ? "PerfEntityMetricCSV" : "PerfEntityMetric",
                    Xml.Mor(V + "entity", entity),
                    csv
                        ? (object)new XElement(V + "sampleInfoCSV", string.Join(",", times.Select(t => interval + "," + XmlConvert.ToString(t, XmlDateTimeSerializationMode.Utc))))
                        : times.Select(t => new XElement(V + "sampleInfo", new XElement(V + "timestamp", XmlConvert.ToString(t, XmlDateTimeSerializationMode.Utc)), new XElement(V + "interval", interval))),
                    counters.Select(c => Xml.Typed(V + "value", csv ? "PerfMetricSeriesCSV" : "PerfMetricIntSeries",
                        new XElement(V + "id", new XElement(V + "counterId", c.Item1), new XElement(V + "instance", string.Empty)),
                        csv
                            ? (object)new XElement(V + "value", string.Join(",", times.Select(t => Sample(c.Item1, entity, t))))
                            : times.Select(t => new XElement(V + "value", Sample(c.Item1, entity, t)))))));
            }
            return results.ToArray();
        }

        private static Tuple<int, string, string, string, string> Counter(int key)
        {
            var counter = s_counters.FirstOrDefault(c => c.Item1 == key);
            if (counter == null)
            {
                throw InvalidArgument("querySpec.metricId", "Unknown performance counter " + key);
            }
            return counter;
        }

        private long Sample(int counter, ManagedObject entity, DateTime time)
        {
            switch (counter)
            {
                case 2:
                    return CpuUsagePercent(entity, time);
                case 6:
                    return CpuUsageMhz(entity, time);
                case 24:
                    return MemoryUsagePercent(entity, time);
                default:
                    return MemoryConsumedKb(entity, time);
            }
        }

        private ManagedObject PerfEntity(XElement reference)
        {
            var entity = m_inventory.Get(reference);
            if (entity.Type != "VirtualMachine" && entity.Type != "HostSystem")
            {
                throw InvalidArgument("entity", "No statistics are kept for " + entity.Type + " " + entity.Name);
            }
            return entity;
        }

        private IEnumerable<ManagedObject> RunningVms(ManagedObject entity, DateTime time)
        {
            var vms = entity.Type == "VirtualMachine" ? new[] { entity } : entity.References("vm").Select(m_inventory.Find).Where(vm => vm != null);
            return vms.Where(vm => vm.Get("runtime").Text("powerState") == "poweredOn"
                && (vm.Get("runtime").Text("bootTime") == null || Time(vm.Get("runtime").Text("bootTime")) <= time));
        }

        private long CpuUsageMhz(ManagedObject entity, DateTime time)
        {
            return RunningVms(entity, time).Sum(vm => (long?)vm.Get("runtime.maxCpuUsage") ?? 0) / 4;
        }

        private long MemoryConsumedKb(ManagedObject entity, DateTime time)
        {
            return RunningVms(entity, time).Sum(vm => (long)vm.Get("config.hardware.memoryMB") * 1024) / 4;
        }

        /// <summary>
        /// In hundredths of a percent, of the VM's maximum or the host's capacity.
        /// </summary>
        private long CpuUsagePercent(ManagedObject entity, DateTime time)
        {
            var cpu = entity.Get("hardware.cpuInfo");
            long capacity = entity.Type == "VirtualMachine" ? (long?)entity.Get("runtime.maxCpuUsage") ?? 0 : (long)cpu.Element(V + "numCpuCores") * (long)cpu.Element(V + "hz") / 1000000;
            return capacity == 0 ? 0 : CpuUsageMhz(entity, time) * 10000 / capacity;
        }

        private long MemoryUsagePercent(ManagedObject entity, DateTime time)
        {
            long capacity = entity.Type == "VirtualMachine" ? (long)entity.Get("config.hardware.memoryMB") * 1024 : (long)entity.Get("hardware.memorySize") / 1024;
            return capacity == 0 ? 0 : MemoryConsumedKb(entity, time) * 10000 / capacity;
        }
    }
}

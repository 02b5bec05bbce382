/*
 * Estimates each process's CPU share by sampling its total processor time, sleeping, sampling
 * again and dividing the difference by elapsed wall time and processor count. The constructor
 * performs the whole measurement, so printProcessList and CPUUsage only read results afterwards.
 * Per-process samples live in a dictionary keyed by process ID.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;

namespace WinProcessList
{
    class WinProcessLister
    {
        public int CPUUsage { get { return (int)m_cpuCounter.NextValue(); } }

        // CLASS MEMBERS
        public class ExProcessInfo
        {
            public ExProcessInfo(Process proc)
            {
                SysProcess = proc;
                // -1 marks a process with no computed value yet; printProcessList skips such
                // entries.
                CpuUsagePercentage = -1.0;
                InitialCpuTime = proc.TotalProcessorTime;
            }

            public double CpuUsagePercentage { get; set; }
            public Process SysProcess { get; }
            public TimeSpan InitialCpuTime { get; }
        };

        private PerformanceCounter m_cpuCounter;

        private Dictionary<int, ExProcessInfo> m_processes = new Dictionary<int, ExProcessInfo>();

        public WinProcessLister(int masurementIntervalMs)
        {
            initCpuUsageCounter();
            initProcessesList();

            TimeSpan start = DateTime.Now.TimeOfDay;
            Thread.Sleep(masurementIntervalMs);

            // Elapsed wall time is measured rather than assumed, since Sleep can last longer than
            // requested.
            TimeSpan realTimeInterval = DateTime.Now.TimeOfDay;
            realTimeInterval = realTimeInterval.Subtract(start);

            calculateCpuUsage(realTimeInterval.TotalMilliseconds);
        }

        private void initCpuUsageCounter()
        {
            m_cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            // The first NextValue returns 0 and only sets the baseline sample for later reads.
            m_cpuCounter.NextValue();
        }

        private void initProcessesList()
        {
            foreach (var proc in Process.GetProcesses())
            {
                if (proc.Id != 0) {
                    // Reading TotalProcessorTime can throw for processes the caller may not
                    // inspect; these are left out of the list.
                    try
                    {
                        m_processes.Add(proc.Id, new ExProcessInfo(proc));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void calculateCpuUsage(double realTimeIntervalMs)
        {
            ExProcessInfo calcParams;
            foreach (var proc in Process.GetProcesses())
            {
                // Processes that started after the first sample are ignored here.
                if (m_processes.TryGetValue(proc.Id, out calcParams))
                {
                    try
                    {
                        // Example: 250 ms of CPU over a 1000 ms interval on 4 logical processors
                        // gives 250 * 100 / 1000 / 4 = 6.25 percent of total capacity.
                        calcParams.CpuUsagePercentage = (proc.TotalProcessorTime.Subtract(calcParams.InitialCpuTime)).TotalMilliseconds * 100.0 / realTimeIntervalMs / Environment.ProcessorCount;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(string.Format("Exception: {0}", e));
                    }
                }
            }
        }
        public void printProcessList()
        {
            foreach (var proc in m_processes.Values)
            {
                if (proc.CpuUsagePercentage > -1.0)
                {
                    try
                    {
                        // Names are cut and padded to 30 characters to keep columns aligned;
                        // memory is shown in KiB.
                        Console.WriteLine(string.Format("{0,-30} ", proc.SysProcess.ProcessName.Substring(0, Math.Min(proc.SysProcess.ProcessName.Length, 30)))
                                        + string.Format("PID: {0} \t CPU: {1}% \t Mem: {2} K", proc.SysProcess.Id, proc.CpuUsagePercentage.ToString("0.#"), proc.SysProcess.PrivateMemorySize64 / 1024));
                        
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(string.Format("Exception: {0}", e));
                    }
                }
            }
        }
    };
}

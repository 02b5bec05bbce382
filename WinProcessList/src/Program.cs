/*
 * Prints per-process CPU use sampled over one second, then total CPU load.
 */
using System;

namespace WinProcessList
{
    class Program
    {
        static void Main(string[] args)
        {
            WinProcessLister winProcessLister = new WinProcessLister(1000);
            winProcessLister.printProcessList();
            // CPUUsage reads the counter sampled since construction.
            Console.WriteLine(string.Format("Total CPU {0} %\t Logical Processors {1}", winProcessLister.CPUUsage, Environment.ProcessorCount));
        }
    }
}

/*
 * Builds one stats record per application directory under the log root, in the order
 * GetDirectories returns them, without sorting. For each directory it walks all files recursively,
 * sums their lengths and tracks the earliest and latest last-write times, then converts the total
 * to megabytes. A directory with no files gives the empty stats record with only the application
 * name set.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO.Abstractions;
using System;
using LogCollector.Abstract;
using LogCollector.Infra;

namespace LogCollector.Executors
{
    internal class GetLoggingApplicationsStatsExecutor
    {
        private readonly string m_path;
        private readonly IFileSystem m_fileSystem;

        public GetLoggingApplicationsStatsExecutor(string path, IFileSystem fileSystem)
        {
            m_fileSystem = fileSystem;
            m_path = path;
        }


        public LoggingApplicationStats[] GetLoggingApplicationsStats()
        {
            string[] directories = m_fileSystem.Directory.GetDirectories(m_path);
            List<LoggingApplicationStats> aggregatedResults = new List<LoggingApplicationStats>();
            foreach (var directory in directories)
            {
                LoggingApplicationStats result = GetStatsForSingleApp(directory);
                aggregatedResults.Add(result);
            }

            return aggregatedResults.ToArray();
        }

        private LoggingApplicationStats GetStatsForSingleApp(string directory)
        {
            string appName = m_fileSystem.GetShortDirectoryName(directory);
            // The enumeration is lazy, so Any() here and the foreach in GetStatsForSingleAppImpl
            // each walk the directory tree.
            var directoryFiles = m_fileSystem.Directory.EnumerateFiles(directory, "*.*", System.IO.SearchOption.AllDirectories);
            if (!directoryFiles.Any())
            {
                return LoggingApplicationStats.Empty() with { ApplicationName = appName };
            }

            return GetStatsForSingleAppImpl(appName, directoryFiles);
        }

        private LoggingApplicationStats GetStatsForSingleAppImpl(string appName, IEnumerable<string> directoryFiles)
        {
            // default (DateTime.MinValue) marks a bound as unset, so the first file sets both;
            // times are local, not UTC. Example: files written 10:00, 09:00, 11:00 give earliest
            // 09:00 and latest 11:00.
            DateTime earliestFile = default;
            DateTime latestFile = default;

            long totalLogSizeInBytes = 0;
            foreach (var file in directoryFiles)
            {
                var lastWriteTime = m_fileSystem.File.GetLastWriteTime(file);
                totalLogSizeInBytes += m_fileSystem.GetFileLengthInBytes(file);

                if (earliestFile == default || lastWriteTime < earliestFile)
                {
                    earliestFile = lastWriteTime;
                }

                if (latestFile == default || latestFile < lastWriteTime)
                {
                    latestFile = lastWriteTime;
                }
            }

            // Example: a total of 3,145,728 bytes becomes 3 MB.
            return new LoggingApplicationStats(appName, 
                                               m_fileSystem.BytesLengthToMb(totalLogSizeInBytes), 
                                               earliestFile, 
                                               latestFile);
        }
    }
}

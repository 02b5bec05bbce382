/*
 * Starts a collection by storing a pending record under a new id, returning the id at once and
 * queuing a background pass that fills in the record's file list. The pass runs under the
 * repository's lock and walks every key in the repository, completing any record not yet
 * completed, so one pass can finish records queued by other calls and later passes skip them. For
 * each requested application it orders files by UTC last-write time and keeps those whose write
 * interval meets the query window. Any exception is caught and stored on the record, which is
 * still marked completed.
 */
using LogCollector.Abstract;
using LogCollector.Infra;
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;

namespace LogCollector.Executors
{
    internal class PrepareLogsForCollectionExecutor
    {
        private readonly string m_path;
        private readonly IFileSystem m_fileSystem;
        private readonly ICollectionTasksRepository m_collectionTasksRepository;

        public PrepareLogsForCollectionExecutor(string path, IFileSystem fileSystem, ICollectionTasksRepository repository)
        {
            m_path = path;
            m_fileSystem = fileSystem;
            m_collectionTasksRepository = repository;
        }

        public Guid PrepareLogsForCollection(LogCollectionQuery query)
        {
            var id = m_collectionTasksRepository.NewId();

            // The record is stored before the pass is queued so the pass finds it; it starts
            // incomplete, with no files and no exception.
            m_collectionTasksRepository.AddOrUpdate(id, new CollectionTaskData(id, query, false, DateTime.UtcNow, Array.Empty<LogFileInfo>(), null));
            ExecuteCollectionInBackground();

            return id;
        }

        private void ExecuteCollectionInBackground()
        {
            // The returned task is not awaited. Because the lock is static, concurrent prepare
            // calls queue their passes one after another instead of scanning at the same time.
            Task.Run(() => m_collectionTasksRepository.ExecuteWithLock(CollectAllBundles));
        }

        private void CollectAllBundles()
        {
            var allCollectionTaskDataKeys = m_collectionTasksRepository.GetAllKeys();
            foreach (var key in allCollectionTaskDataKeys)
            {
                CollectSingleBundle(key);
            }
        }

        /// <summary>
        /// Skips ids removed since the key snapshot was taken, for example by FinishCollecting, and
        /// records already completed.
        /// </summary>
        internal void CollectSingleBundle(Guid id)
        {
            if (!m_collectionTasksRepository.TryGet(id, out var data))
            {
                return;
            }

            if (data.IsCompleted)
            {
                return;
            }

            CollectionTaskData collectedData = CollectSingleBundleImpl(data);
            m_collectionTasksRepository.AddOrUpdate(id, collectedData);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private CollectionTaskData CollectSingleBundleImpl(CollectionTaskData data)
        {
            try
            {
                var logFileInfos = GetLogFileInfosForQuery(data.LogCollectionQuery);
                // An exception from any one application discards the files found for all of them;
                // only the exception is kept.
                return data with { LogFileInfos = logFileInfos, IsCompleted = true };
            }
            catch (Exception ex)
            {
                return data with { IsCompleted = true, Exception = ex };
            }
        }


        private LogFileInfo[] GetLogFileInfosForQuery(LogCollectionQuery query)
        {
            var results = new List<LogFileInfo>();
            foreach (var applicationName in query.ApplicationNames)
            {
                var infos = GetLogFileInfosForSingleApp(query, applicationName);
                results.AddRange(infos);
            }

            return results.ToArray();
        }

        private List<LogFileInfo> GetLogFileInfosForSingleApp(LogCollectionQuery query, string applicationName)
        {
            var logFileInfos = new List<LogFileInfo>();

            var appLogFiles = GetAppLogFilesEnumerable(applicationName);

            // Sorting by write time lets each file's interval run from the previous file's last
            // write to its own.
            var filesByLastWrite = appLogFiles.OrderBy(filePath => m_fileSystem.File.GetLastWriteTime(filePath).ToUniversalTime());
            DateTime? prevFileLastWrite = null;
            foreach (var path in filesByLastWrite)
            {
                var currFileLastWrite = m_fileSystem.File.GetLastWriteTime(path).ToUniversalTime();
                // Example: query 10:00–11:00, files written 09:30, 10:20 and 12:00 UTC. 09:30 is
                // the first file and before StartDate, so it is dropped; 10:20 spans 09:30–10:20
                // and overlaps, so it is kept; 12:00 spans 10:20–12:00 and overlaps, so it is
                // kept. The first file is kept whenever it is at or after StartDate, even if after
                // EndDate. Query dates are compared against UTC values.
                if (IsFileInQueryRange(query, prevFileLastWrite, currFileLastWrite)) // This logic saves us the need of checking the app's log file length
                {
                    var logInfo = CreateLogFileInfoForFile(applicationName, path);
                    logFileInfos.Add(logInfo);
                }

                prevFileLastWrite = currFileLastWrite;
            }

            return logFileInfos;
        }

        private static bool IsFileInQueryRange(LogCollectionQuery query, DateTime? prevFileLastWrite, DateTime currFileLastWrite)
        {
            if (prevFileLastWrite == null)
            {
                return query.IsDateTimeAfterQueryStartTime(currFileLastWrite);
            }

            // Double the window by checking if the query start-end dates are within the previous file and current file time frame.
            // If it is it means logs were written to the file between the query's dates and therefore we should give the user a full log file, since we currently can't split log files to get a similar window
            // And if we'll copy only part of a file we might suffer from a corrupt state
            return query.IsTimeFrameInQueryRange(prevFileLastWrite.Value, currFileLastWrite);
        }

        private LogFileInfo CreateLogFileInfoForFile(string applicationName, string path)
        {
            // Each file gets a fresh id, which is what DownloadFile and ClearResources look it up
            // by; the timestamps here are UTC.
            return new LogFileInfo(
                m_collectionTasksRepository.NewId(),
                applicationName,
                path,
                m_fileSystem.GetFileLengthInBytes(path),
                m_fileSystem.File.GetCreationTimeUtc(path),
                m_fileSystem.File.GetLastWriteTimeUtc(path),
                m_fileSystem.File.GetLastAccessTimeUtc(path));
        }

        private IEnumerable<string> GetAppLogFilesEnumerable(string appName)
        {
            // The application name comes from the query, so the combined path is normalized and
            // checked against the root; names such as ".." or an absolute path resolve outside it
            // and give no files.
            var basePath = m_fileSystem.Path.GetFullPath(m_path);
            var path = m_fileSystem.Path.GetFullPath(m_fileSystem.Path.Combine(basePath, appName));
            if (!IsUnderLogRoot(basePath, path))
            {
                return Array.Empty<string>();
            }

            // A missing application directory gives no files instead of an exception.
            if (!m_fileSystem.Directory.Exists(path))
            {
                return Array.Empty<string>();
            }

            var files = m_fileSystem.Directory
                              .EnumerateFiles(path, "*.*", System.IO.SearchOption.AllDirectories);
           
            return files;
        }

        private bool IsUnderLogRoot(string basePath, string fullPath)
        {
            var separator = m_fileSystem.Path.DirectorySeparatorChar;
            var root = basePath.TrimEnd(separator, m_fileSystem.Path.AltDirectorySeparatorChar) + separator;
            // The trailing separator keeps a sibling such as "/var/log/app2" from matching root
            // "/var/log/app/", and the length check excludes the root itself, as an empty name
            // would give. The comparison is ordinal, so case must match.
            return fullPath.Length > root.Length && fullPath.StartsWith(root, StringComparison.Ordinal);
        }
    }
}

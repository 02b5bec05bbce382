/*
 * Exposes the appliance's log operations over one log root: listing application log directories,
 * per-application stats, starting a background collection, polling it, listing its files,
 * streaming a file and releasing resources. Each method builds a fresh executor over the shared
 * Path, FileSystem and Repository, runs it synchronously and wraps the result in a completed Task.
 * A collection is driven in order: PrepareLogsForCollection returns an id, CheckStatus turns true
 * once the background pass finishes, GetBundleInfo then lists files with their ids, DownloadFile
 * opens them, and FinishCollecting disposes the streams and forgets the id.
 */
using LogCollector.Abstract;
using LogCollector.Executors;
using LogCollector.Infra;
using System;
using System.IO;
using System.IO.Abstractions;
using System.Threading.Tasks;

namespace LogCollector
{
    public class ApplianceLogCollector : IApplianceLogCollector
    {
        /// <summary>
        /// Root used by the parameterless Create when the given path is null or empty.
        /// </summary>
        internal const string DefaultContainersLogsLocation = "/var/log/ixdavan/containers/";
        internal readonly string Path;
        internal readonly IFileSystem FileSystem;
        internal readonly ICollectionTasksRepository Repository;

        /// <summary>
        /// Private, so instances come only from Create. A null path throws ArgumentNullException
        /// and an empty one ArgumentOutOfRangeException.
        /// </summary>
        private ApplianceLogCollector(string path, IFileSystem fileSystem, ICollectionTasksRepository repository)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            if (String.IsNullOrEmpty(path)) throw new ArgumentOutOfRangeException(nameof(path));
            if (fileSystem == null) throw new ArgumentNullException(nameof(fileSystem));
            if (repository == null) throw new ArgumentNullException(nameof(repository));

            Path = path;
            FileSystem = fileSystem;
            Repository = repository;
        }

        public static IApplianceLogCollector Create(string path, IFileSystem fileSystem, ICollectionTasksRepository repository)
        {
            return new ApplianceLogCollector(path, fileSystem, repository);
        }

        /// <summary>
        /// Each call builds its own CollectionTasksRepository, so collection ids issued by one
        /// instance are unknown to another.
        /// </summary>
        public static IApplianceLogCollector Create(string path = "")
        {
            return new ApplianceLogCollector((String.IsNullOrEmpty(path)) ? DefaultContainersLogsLocation : path, new FileSystem(), new CollectionTasksRepository());
        }

        public Task<string[]> GetLoggingApplications()
        {
            GetLoggingApplicationsExecutor executor = new GetLoggingApplicationsExecutor(Path, FileSystem);

            var apps = executor.GetLoggingApplications();

            // The directory scan has already run on the caller's thread; the task is only a
            // completed wrapper.
            return Task.FromResult(apps);
        }

        public Task<LoggingApplicationStats[]> GetLoggingApplicationsStats()
        {
            GetLoggingApplicationsStatsExecutor executor = new GetLoggingApplicationsStatsExecutor(Path, FileSystem);

            var stats = executor.GetLoggingApplicationsStats();

            return Task.FromResult(stats);
        }

        public Task<Guid> PrepareLogsForCollection(LogCollectionQuery query)
        {
            // Validation throws before any id is created, so a rejected query leaves the
            // repository unchanged.
            query.Validate();

            PrepareLogsForCollectionExecutor executor = new PrepareLogsForCollectionExecutor(Path, FileSystem, Repository);

            var result = executor.PrepareLogsForCollection(query);

            return Task.FromResult(result);
        }

        public Task<bool> CheckStatus(Guid collectionId)
        {
            CheckStatusExecutor executor = new CheckStatusExecutor(Repository);

            var status = executor.CheckStatus(collectionId);

            return Task.FromResult(status);
        }

        public Task<LogFileInfo[]> GetBundleInfo(Guid collectionId)
        {
            GetBundleInfoExecutor executor = new GetBundleInfoExecutor(Repository);

            var bundleInfo = executor.GetBundleInfo(collectionId);

            return Task.FromResult(bundleInfo);
        }

        /// <summary>
        /// The returned stream stays registered in the repository under fileId, and
        /// FinishCollecting disposes it, so reading should end before that call.
        /// </summary>
        public FileStream DownloadFile(Guid collectionId, Guid fileId)
        {
            DownloadFileExecutor executor = new DownloadFileExecutor(FileSystem, Repository);

            var fileStream = executor.DownloadFile(collectionId, fileId);

            return fileStream;
        }

        public void FinishCollecting(Guid collectionId)
        {
            FinishCollectingExecutor executor = new FinishCollectingExecutor(Repository);

            executor.FinishCollecting(collectionId);
        }
    }
}

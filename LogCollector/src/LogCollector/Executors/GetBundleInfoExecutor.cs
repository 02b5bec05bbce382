/*
 * Returns a collection's file list only once it is completed; unknown or running ids give an empty
 * array, and so does a failed collection, whose list stays empty.
 */
using LogCollector.Abstract;
using LogCollector.Infra;
using System;

namespace LogCollector.Executors
{
    internal class GetBundleInfoExecutor
    {
        private readonly ICollectionTasksRepository m_collectionTasksRepository;

        public GetBundleInfoExecutor(ICollectionTasksRepository collectionTasksRepository)
        {
            m_collectionTasksRepository = collectionTasksRepository;
        }

        public LogFileInfo[] GetBundleInfo(Guid collectionId)
        {
            return (m_collectionTasksRepository.TryGet(collectionId, out var data) && data.IsCompleted)
                ? data.LogFileInfos
                : Array.Empty<LogFileInfo>();
        }
    }
}

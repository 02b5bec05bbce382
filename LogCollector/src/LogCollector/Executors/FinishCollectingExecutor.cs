/*
 * Ends a collection by having the repository remove its record and dispose the streams and temp
 * files registered for its file ids; unknown ids are ignored.
 */
using LogCollector.Infra;
using System;

namespace LogCollector.Executors
{
    internal class FinishCollectingExecutor
    {
        private readonly ICollectionTasksRepository m_collectionTasksRepository;

        public FinishCollectingExecutor(ICollectionTasksRepository collectionTasksRepository)
        {
            m_collectionTasksRepository = collectionTasksRepository;
        }

        public void FinishCollecting(Guid collectionId)
        {
            m_collectionTasksRepository.ClearResources(collectionId);
        }
    }
}

/*
 * Reports whether a collection has finished; unknown ids and collections still running both give
 * false.
 */
using LogCollector.Infra;
using System;

namespace LogCollector.Executors
{
    internal class CheckStatusExecutor
    {
        private readonly ICollectionTasksRepository m_collectionTasksRepository;

        public CheckStatusExecutor(ICollectionTasksRepository collectionTasksRepository)
        {
            m_collectionTasksRepository = collectionTasksRepository;
        }

        public bool CheckStatus(Guid collectionId)
            => (m_collectionTasksRepository.TryGet(collectionId, out var data) && data.IsCompleted);
    }
}

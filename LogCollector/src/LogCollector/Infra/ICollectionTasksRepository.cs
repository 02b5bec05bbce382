using System;
using System.Collections.Generic;
using System.IO;

namespace LogCollector.Infra
{
    public interface ICollectionTasksRepository
    {
        Guid NewId();
        bool TryGet(Guid collectionId, out CollectionTaskData data);
        List<Guid> GetAllKeys();
        void ExecuteWithLock(Action action);
        void RegisterFileStream(Guid fileId, FileStream realFileStream);
        void RegisterTempFileStream(Guid fileId, string tempFileName, FileStream tempFileStream);
        void AddOrUpdate(Guid collectionId, CollectionTaskData data);
        void ClearResources(Guid collectionId);
    }
}

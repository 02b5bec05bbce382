/*
 * Holds collection records, and the streams handed out for download, in concurrent dictionaries
 * keyed by collection id or file id, plus a lock that serializes background collection passes.
 * Records are replaced through AddOrUpdate as they move from pending to completed. ClearResources
 * removes one record and disposes the streams registered under each of its file ids, deleting temp
 * files. Dispose releases every registered stream whatever its collection, but leaves the records
 * in place.
 */
using LogCollector.Abstract;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace LogCollector.Infra
{
    /// <summary>
    /// Represents a repository for details on running and past logs collecting tasks.
    /// This class is thread safe.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CollectionTasksRepository : ICollectionTasksRepository, IDisposable
    {
        /// <summary>
        /// Static, so passes from every repository instance in the process share it and run one at
        /// a time.
        /// </summary>
        private static readonly object s_beginCollectionLocker = new object();

        private readonly ConcurrentDictionary<Guid, CollectionTaskData> m_data = new ConcurrentDictionary<Guid, CollectionTaskData>();
        private readonly ConcurrentDictionary<Guid, FileStream> m_realStreams = new ConcurrentDictionary<Guid, FileStream>(); // registered here to be disposed when a download is finished
        /// <summary>
        /// The tuple pairs the temp file's path with its open stream, so the file can be deleted
        /// once the stream is closed.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, (string, FileStream)> m_tempStreams = new ConcurrentDictionary<Guid, (string, FileStream)>(); // registered here to be disposed when a download is finished

        public Guid NewId() => Guid.NewGuid();

        public bool TryGet(Guid collectionId, out CollectionTaskData data)
        {
            if (m_data.TryGetValue(collectionId, out var outData))
            {
                data = outData;
                return true;
            }

            // On a miss the out value is the empty record rather than null, so callers must rely
            // on the return value.
            data = CollectionTaskData.Empty();
            return false;
        }

        public List<Guid> GetAllKeys()
        {
            // A copy, so the caller can iterate while other threads add or remove records.
            return new List<Guid>(m_data.Keys);
        }

        public void ExecuteWithLock(System.Action action)
        {
            lock (s_beginCollectionLocker)
            {
                action.Invoke();
            }
        }

        public void RegisterFileStream(Guid fileId, FileStream realFileStream)
        {
            // A later registration for the same file id replaces the earlier entry.
            m_realStreams.AddOrUpdate(fileId, realFileStream, (_, _) => realFileStream);
        }

        public void RegisterTempFileStream(Guid fileId, string tempFileName, FileStream tempFileStream)
        {
            m_tempStreams.AddOrUpdate(fileId, (tempFileName, tempFileStream), (_, _) => (tempFileName, tempFileStream));
        }

        public void AddOrUpdate(Guid collectionId, CollectionTaskData data)
        {
            m_data.AddOrUpdate(collectionId, data, (_, _) => data);
        }

        public void ClearResources(Guid collectionId)
        {
            if (!m_data.TryRemove(collectionId, out var data))
            {
                return;
            }

            // Streams are found through the record's LogFileInfos, so only file ids belonging to
            // this collection are released.
            foreach (var logFileInfo in data.LogFileInfos)
            {
                if (m_tempStreams.TryRemove(logFileInfo.LogFileId, out var tempStreamData))
                {
                    // The stream is closed before the file is deleted so no handle stays open on
                    // it.
                    AbstractIOExtensions.DisposeStreamIgnoringExceptions(tempStreamData.Item2);
                    AbstractIOExtensions.DeleteRealFileIgnoringExceptions(tempStreamData.Item1);
                }
                if (m_realStreams.TryRemove(logFileInfo.LogFileId, out var realStream))
                {
                    AbstractIOExtensions.DisposeStreamIgnoringExceptions(realStream);
                }
            }
        }

        /// <summary>
        /// The dictionaries are not emptied, so records and entries remain after disposal.
        /// </summary>
        public void Dispose()
        {
            foreach (var stream in m_realStreams)
            {
                AbstractIOExtensions.DisposeStreamIgnoringExceptions(stream.Value);
            }

            foreach (var tempStream in m_tempStreams)
            {
                AbstractIOExtensions.DisposeStreamIgnoringExceptions(tempStream.Value.Item2);
                AbstractIOExtensions.DeleteRealFileIgnoringExceptions(tempStream.Value.Item1);
            }
        }
    }
}

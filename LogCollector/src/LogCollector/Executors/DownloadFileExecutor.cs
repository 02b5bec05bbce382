/*
 * Turns a collection id and file id into an open read stream and registers that stream with the
 * repository so FinishCollecting can dispose it later. When the file system returns a stream that
 * is not a FileStream, the content is copied to a temp file, and that file's name and stream are
 * registered for disposal and deletion.
 */
using LogCollector.Exceptions;
using LogCollector.Infra;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Abstractions;
using System.Linq;

namespace LogCollector.Executors
{
    internal class DownloadFileExecutor
    {
        private readonly ICollectionTasksRepository m_repository;
        private readonly IFileSystem m_fileSystem;

        public DownloadFileExecutor(IFileSystem fileSystem, ICollectionTasksRepository repository)
        {
            m_repository = repository;
            m_fileSystem = fileSystem;
        }

        public FileStream DownloadFile(Guid collectionId, Guid fileId)
        {
            // LogFileInfos stays empty until the background pass completes, so a download
            // requested before then fails with FileNotFoundInCollectionException rather than
            // CollectionNotFoundException.
            if (!m_repository.TryGet(collectionId, out var collectionData))
            {
                throw new CollectionNotFoundException(collectionId);
            }
            var logfileInfo = collectionData.LogFileInfos.FirstOrDefault(i => i.LogFileId == fileId);
            if (logfileInfo == null)
            {
                throw new FileNotFoundInCollectionException(collectionId, fileId);
            }

            string fileName = logfileInfo.Path;
            return GetFileStream(fileId, fileName);
        }

        internal FileStream GetFileStream(Guid fileId, string fileName)
        {
            var realFileStream = m_fileSystem.GetLogFileStream(fileName);
            if (realFileStream is FileStream stream)
            {
                m_repository.RegisterFileStream(fileId, stream);
                return stream;
            }

            // in case it's not a FileStream implementation, copy the file to a temp location and return it
            // fileSystem implementations depend on implementations from System.IO.Abstractions which might be updated and no longer directly use FileStream.
            var systemFileSystem = new FileSystem();
            string tempFileName = systemFileSystem.Path.GetTempFileName();
            using (realFileStream)
            using (var tempFileStream = File.Create(tempFileName))
            {
                // The source is rewound first so the copy starts at the beginning of the file.
                realFileStream.Seek(0, SeekOrigin.Begin);
                realFileStream.CopyTo(tempFileStream);
            }

            // Opened only after the using block has closed the writing handle, so the read stream
            // sees the full copied content.
            var tempStream = File.OpenRead(tempFileName);
            m_repository.RegisterTempFileStream(fileId, tempFileName, tempStream);
            return tempStream;
        }
    }
}

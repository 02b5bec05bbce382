using System;

namespace LogCollector.Exceptions
{
    public class FileNotFoundInCollectionException : Exception
    {
        public FileNotFoundInCollectionException(Guid collectionId, Guid fileId)
            : base($"File {fileId} was not found in collection {collectionId}")
        {
        }
    }
}

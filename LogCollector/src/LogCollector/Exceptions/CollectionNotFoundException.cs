using System;

namespace LogCollector.Exceptions
{
    public class CollectionNotFoundException : Exception
    {
        public CollectionNotFoundException(Guid collectionId)
            : base($"Collection {collectionId} was not found")
        {
        }
    }
}

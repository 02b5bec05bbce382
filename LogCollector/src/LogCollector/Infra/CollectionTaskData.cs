/*
 * Immutable record of one log collection task's query, completion state, creation time, collected
 * files and optional failure.
 */
using System;
using LogCollector.Abstract;

namespace LogCollector.Infra;

public record CollectionTaskData(
    Guid Id,
    LogCollectionQuery LogCollectionQuery,
    bool IsCompleted,
    DateTime Created,
    LogFileInfo[] LogFileInfos,
    Exception? Exception)
{
    /// <summary>
    /// Placeholder instance using Guid.Empty, DateTime.MinValue and an empty array rather than
    /// null; only Exception is left null.
    /// </summary>
    public static CollectionTaskData Empty()
    {
        return new CollectionTaskData(
            Id: Guid.Empty,
            LogCollectionQuery: LogCollectionQuery.Empty(),
            IsCompleted: false,
            Created: DateTime.MinValue,
            LogFileInfos: Array.Empty<LogFileInfo>(),
            Exception: null);
    }
}

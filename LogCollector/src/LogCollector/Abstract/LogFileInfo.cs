/*
 * Immutable record of one log file: id, owning application, path, size in bytes, and the file's
 * three UTC timestamps.
 */
using System;

namespace LogCollector.Abstract;

public record LogFileInfo(Guid LogFileId,
                          string ApplicationName,
                          string Path,
                          decimal SizeInBytes,
                          DateTime CreationTimeUtc,
                          DateTime LastWriteTimeUtc,
                          DateTime LastAccessTimeUtc);

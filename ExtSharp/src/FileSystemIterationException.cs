using CommonFsSharp;
using CommonFsSharp.Interfaces;
using System;
using Ixdavan.Common;
using Ixdavan.Infra.Log;

namespace ExtSharp;

/// <summary>
/// This exception is thrown when there is a problem parsing a specific directory entry within a directory. 
/// 
/// Catching this exception and ignoring it allows the program to carry on and process the remaining 
/// entries, even if it couldn't process this one.
/// </summary>
public class FileSystemIterationException : Exception
{
    /// <summary>
    /// The entry whose parsing failed, so a caller can report or skip it and continue.
    /// </summary>
    public IFileSystemEntry FileSystemEntry { get; }

    /// <summary>
    /// inner keeps the underlying cause of the failure.
    /// </summary>
    public FileSystemIterationException(IFileSystemEntry fileSystemEntry, string message, Exception inner) 
        : base(message, inner)
    {
        FileSystemEntry = fileSystemEntry;
    }
}

/*
 * A file's name, optional size, storage flags and data stream, plus whether its content is
 * available.
 */
using CommonFsSharp.Streams;
using System;

namespace CommonFsSharp.Interfaces
{
    public interface IFile
    {
        ulong? SizeInBytes { get; }
        string Name { get; }
        FsStream GetDataStream();
        bool IsContentAvailable { get; }

        FileFlags Flags { get; }
    }
}

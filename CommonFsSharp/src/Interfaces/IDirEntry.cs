/*
 * One directory entry: kind flags, name, optional UTC timestamps and special attributes, with
 * AsDirectory and AsFile giving the typed views.
 */
using System;

namespace CommonFsSharp.Interfaces
{
    public interface IDirEntry
    {
        bool IsFile { get; }
        bool IsDirectory { get; }
        bool IsLink { get; }
        string Name { get; }
        IDirectory AsDirectory();
        IFile AsFile();
        DateTime? CreationTimestampUtc { get; }
        DateTime? LastAccessTimestampUtc { get; }
        DateTime? LastWriteTimestampUtc { get; }

        DirEntryAttribute[] SpecialAttributes { get; }
    }
}

/*
 * Disposable disk-level content source that also reports its total size and its read I/O
 * statistics.
 */
using System;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;

namespace CommonFsSharp.Interfaces
{
    public interface IDiskContentProvider : IContentProvider, IDisposable
    {
        Size Size { get; }

        ReadIoStatistics GetStatistics();
    }
}

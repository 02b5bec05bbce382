/*
 * Opens a file read-only and wraps it in a DiscUtils SparseStream that owns it. That one stream
 * serves both positioned Read calls and the Content property handed to callers such as SparseDisk.
 */
using System.IO;
using CommonFsSharp.Interfaces;
using DiscUtils.Streams;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;

namespace FsSharpUtils.ContentProviders;

public class SparseFileContentProvider : IDiskContentProvider
{
    public SparseFileContentProvider(string path)
    {
        var fileStream = File.OpenRead(path);
        // Ownership.Dispose means disposing the sparse stream also closes fileStream.
        m_stream = SparseStream.FromStream(fileStream, Ownership.Dispose);
    }

    public void Dispose()
    {
        m_stream.Dispose();
    }

    public SparseStream Content
    {
        get
        {
            // Reads through this stream and through Read move the same position; Read always seeks
            // first, so earlier external reads do not affect its results.
            return m_stream;
        }
    }

    public ReadIoStatistics GetStatistics()
    {
        return m_statisticsBase.GetStatistics();
    }

    public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
    {
        m_stream.Seek((long) offsetInDiskInBytes, SeekOrigin.Begin);
        uint bytesRead = (uint) m_stream.Read(arr, startOffsetInArr, (int) lengthBytes);
        m_statisticsBase.AddTotalBytesRead(bytesRead);
        m_statisticsBase.IncTotalReads();
        return bytesRead;
    }

    public Size Size
    {
        get => Size.FromBytes(m_stream.Length);
    }

    private SparseStream m_stream;
    private ReadIoStatisticsBase m_statisticsBase = new ReadIoStatisticsBase();
}

/*
 * Serves locked, positioned reads from an already-opened DiscUtils raw disk, which this provider
 * owns from construction on and disposes together with the disk's content stream.
 */
using System.IO;
using CommonFsSharp.Interfaces;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;

namespace FsSharpUtils.ContentProviders;

public class PsparseContentProvider : IDiskContentProvider
{
    public Size Size => Size.FromBytes(m_disk.Capacity);
    private readonly DiscUtils.Raw.Disk m_disk;

    private readonly Stream m_stream;
    private readonly object m_syncLock = new object();
    private ReadIoStatisticsBase m_statisticsBase = new ReadIoStatisticsBase();

    public PsparseContentProvider(DiscUtils.Raw.Disk disk)
    {
        m_disk = disk;
        // The content stream is fetched once and reused, so every Read works against the same
        // position.
        m_stream = m_disk.Content;
    }

    public ReadIoStatistics GetStatistics()
    {
        return m_statisticsBase.GetStatistics();
    }

    public void Dispose()
    {
        m_stream.Dispose();
        m_disk.Dispose();
    }

    public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
    {
        // Locking makes each seek-and-read pair atomic for concurrent callers, and the byte and
        // call counts are added inside the same critical section.
        lock (m_syncLock)
        {
            m_stream.Seek((long) offsetInDiskInBytes, SeekOrigin.Begin);
            int bytesRead = m_stream.Read(arr, startOffsetInArr, (int) lengthBytes);
            m_statisticsBase.AddTotalBytesRead((ulong)bytesRead);
            m_statisticsBase.IncTotalReads();
            return (uint) bytesRead;
        }
    }
}

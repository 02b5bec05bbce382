/*
 * Keeps running totals of bytes read and read calls under one lock, so a snapshot always pairs
 * totals taken at the same moment.
 */
using Ixdavan.VbaComm.DataContract;

namespace FsSharpUtils.ContentProviders;

public class ReadIoStatisticsBase
{
    private ulong m_totalBytesRead = 0;
    private ulong m_totalReads = 0;
    private readonly object lockStatistics = new object();

    public void AddTotalBytesRead(ulong bytesAddition)
    {
        lock (lockStatistics)
        {
            m_totalBytesRead += bytesAddition;
        }
    }

    public void IncTotalReads()
    {
        lock (lockStatistics)
        {
            ++m_totalReads;
        }
    }

    /// <summary>
    /// Each snapshot carries a new default ReadCacheStatistics, since no cache figures are kept
    /// here.
    /// </summary>
    public virtual ReadIoStatistics GetStatistics()
    {
        lock (lockStatistics)
        {
            return new ReadIoStatistics
            {
                TotalBytesRead = m_totalBytesRead,
                TotalReads = m_totalReads,
                ReadCacheStatistics = new ReadCacheStatistics(),
            };
        }
    }
}

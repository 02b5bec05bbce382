/*
 * Serves positioned reads from an ordinary file opened for reading, tracking byte and call counts
 * in a statistics object.
 */
using System.IO;
using CommonFsSharp.Interfaces;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;

namespace FsSharpUtils.ContentProviders;

public class Disk : IDiskContentProvider
{
    private readonly FileStream m_file;
    private ReadIoStatisticsBase m_statisticsBase = new ReadIoStatisticsBase();

    public Disk(string fileName)
    {
        var file = new FileInfo(fileName);
        // Size is taken once from the file length at construction and is not refreshed if the file
        // changes later.
        Size = Size.FromBytes(file.Length);
        m_file = file.OpenRead();
    }

    public Size Size { get; }

    public ReadIoStatistics GetStatistics()
    {
        return m_statisticsBase.GetStatistics();
    }

    public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
    {
        m_file.Seek((long) offsetInDiskInBytes, SeekOrigin.Begin);
        // Near the end of the file, fewer bytes than requested come back, and the statistics count
        // only what was actually read.
        uint bytesRead = (uint) m_file.Read(arr, startOffsetInArr, (int) lengthBytes);
        m_statisticsBase.AddTotalBytesRead(bytesRead);
        m_statisticsBase.IncTotalReads();
        return bytesRead;
    }

    public void Dispose()
    {
        m_file.Close();
    }
}

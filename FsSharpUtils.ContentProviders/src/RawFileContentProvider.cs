/*
 * Reads byte ranges from an image file through a read-only FileStream and records byte and call
 * counts, while Size follows the live stream length.
 */
using System.IO;
using CommonFsSharp.Interfaces;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;

namespace FsSharpUtils.ContentProviders
{
    public class RawFileContentProvider : IDiskContentProvider
    {
        public RawFileContentProvider(string filePath)
        {
            // FileShare.Read lets other readers open the file but blocks writers, and the buffer
            // size is 4 * 1024 * 1024 = 4,194,304 bytes.
            m_stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 4 * 1024 * 1024);
        }

        public void Dispose()
        {
            m_stream.Dispose();
        }

        public Size Size => Size.FromBytes(m_stream.Length);
        private FileStream m_stream;
        private ReadIoStatisticsBase m_statisticsBase = new ReadIoStatisticsBase();

        public ReadIoStatistics GetStatistics()
        {
            return m_statisticsBase.GetStatistics();
        }

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            // Seek and Read share one stream position without a lock, so calls on one instance
            // must not overlap.
            m_stream.Seek((long) offsetInDiskInBytes, SeekOrigin.Begin);
            uint bytesRead = (uint) m_stream.Read(arr, startOffsetInArr, (int) lengthBytes);
            m_statisticsBase.AddTotalBytesRead(bytesRead);
            m_statisticsBase.IncTotalReads();
            return bytesRead;
        }
    }
}

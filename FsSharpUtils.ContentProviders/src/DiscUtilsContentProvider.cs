/*
 * Adapts a DiscUtils virtual disk to the disk-content interface. Subclasses supply the disk
 * through CreateDisk, and the constructor keeps that disk's content stream. Every Read then seeks
 * and reads that one stream under a lock while counting bytes and calls.
 */
using System.IO;
using CommonFsSharp.Interfaces;
using DiscUtils;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;

namespace FsSharpUtils.ContentProviders
{
    public abstract class DiscUtilsContentProvider : IDiskContentProvider
    {
        private readonly VirtualDisk m_disk;
        private readonly Stream m_stream;
        private readonly object m_syncLock = new object();
        private ReadIoStatisticsBase m_statisticsBase = new ReadIoStatisticsBase();

        /// <summary>
        /// CreateDisk is called from this base constructor before any subclass constructor body
        /// runs, so an override must rely only on its path argument.
        /// </summary>
        protected DiscUtilsContentProvider(string path)
        {
            m_disk = CreateDisk(path);
            m_stream = m_disk.Content;
        }

        protected abstract VirtualDisk CreateDisk(string path);

        public void Dispose()
        {
            m_stream.Dispose();
            m_disk.Dispose();
        }

        public Size Size => Size.FromBytes(m_disk.Capacity);

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            // The lock keeps the seek and the read together, so concurrent callers cannot move the
            // shared stream position between them.
            lock (m_syncLock)
            {
                m_stream.Seek((long) offsetInDiskInBytes, SeekOrigin.Begin);
                int bytesRead = m_stream.Read(arr, startOffsetInArr, (int) lengthBytes);
                m_statisticsBase.AddTotalBytesRead((ulong)bytesRead);
                m_statisticsBase.IncTotalReads();
                return (uint) bytesRead;
            }
        }

        public ReadIoStatistics GetStatistics()
        {
            return m_statisticsBase.GetStatistics();
        }
    }
}

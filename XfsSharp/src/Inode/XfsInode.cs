using System;
using System.Collections.Generic;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Unix;
using CommonFsSharp.Util;
using XfsSharp.Inode.Extents;
using XfsSharp.Metadata;

namespace XfsSharp.Inode
{
    /// <summary>
    /// One on-disk inode: a big-endian core of 100 bytes (versions 1 and 2) or 176 bytes (version
    /// 3, with its checksum at byte 100), then the data fork, then the attribute fork when the fork
    /// offset is set.
    /// </summary>
    internal class XfsInode
    {
        private const ushort c_inodeMagic = 0x494E; // IN
        private const int c_coreSizeV2 = 100;
        private const int c_coreSizeV3 = 176;
        private const int c_checksumOffsetV3 = 100;
        private const int c_extentRecordSize = 16;
        private const ulong c_flags2BigTime = 1UL << 3;
        private const ulong c_flags2LargeExtentCounts = 1UL << 4;
        private const long c_bigTimeEpochOffsetSeconds = 1L << 31;

        private static readonly DateTime UnixEpoch = new(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly UnixFileType m_fileType;
        private readonly ulong m_numberOfExtents;

        public ulong Number { get; }
        public Xfs Partition { get; }
        public InodeFormat Format { get; }
        public ulong Length { get; }
        public byte[] DataFork { get; }
        public INodeTimestamps Timestamps { get; }

        public bool IsFile => m_fileType == UnixFileType.S_IFREG;
        public bool IsDirectory => m_fileType == UnixFileType.S_IFDIR;
        public bool IsLink => m_fileType == UnixFileType.S_IFLNK;

        public XfsInode(ulong number, Xfs partition, byte[] buffer)
        {
            Number = number;
            Partition = partition;
            XfsMetadata.Magic.ValidateMagic(buffer, 0, buffer.Length, true, c_inodeMagic);
            bool isV3 = buffer[4] >= 3;
            if (isV3)
            {
                XfsMetadata.Checksum.ValidateChecksumWhenEnabled(buffer, buffer.Length, c_checksumOffsetV3);
            }

            m_fileType = (UnixFileType)(BigEndian.ToUInt16(buffer, 2) & 0xF000);
            Format = (InodeFormat)buffer[5];
            Length = BigEndian.ToUInt64(buffer, 56);
            ulong flags2 = isV3 ? BigEndian.ToUInt64(buffer, 120) : 0;
            m_numberOfExtents = (flags2 & c_flags2LargeExtentCounts) != 0 ? BigEndian.ToUInt64(buffer, 24) : BigEndian.ToUInt32(buffer, 76);

            bool bigTime = (flags2 & c_flags2BigTime) != 0;
            Timestamps = new INodeTimestamps
            {
                LastAccessTimeUtc = ReadTimestamp(buffer, 32, bigTime),
                LastModificationTimeUtc = ReadTimestamp(buffer, 40, bigTime),
                LastInodeChangeTimeUtc = ReadTimestamp(buffer, 48, bigTime),
                CreationTimeUtc = isV3 ? ReadTimestamp(buffer, 144, bigTime) : null,
            };

            // The attribute fork offset counts 8-byte units from the start of the data fork; a
            // local fork holds exactly Length bytes.
            int dataForkOffset = isV3 ? c_coreSizeV3 : c_coreSizeV2;
            int dataForkSize = buffer[82] != 0 ? buffer[82] * 8 : buffer.Length - dataForkOffset;
            if (Format == InodeFormat.Local)
            {
                dataForkSize = (int)Math.Min((ulong)dataForkSize, Length);
            }
            DataFork = new byte[dataForkSize];
            Array.Copy(buffer, dataForkOffset, DataFork, 0, dataForkSize);
        }

        public List<Extent> GetExtents()
        {
            var extents = new List<Extent>((int)m_numberOfExtents);
            for (int i = 0; i < (int)m_numberOfExtents; ++i)
            {
                extents.Add(new Extent(Partition, DataFork, i * c_extentRecordSize));
            }
            return extents;
        }

        public IDirectory AsDirectory()
        {
            return new XfsDirectory(this);
        }

        /// <summary>
        /// A big-time stamp counts nanoseconds from 2^31 seconds before the Unix epoch; the older
        /// form is signed seconds and then nanoseconds, 32 bits each.
        /// </summary>
        private static DateTime ReadTimestamp(byte[] buffer, int offset, bool bigTime)
        {
            if (bigTime)
            {
                ulong nanoseconds = BigEndian.ToUInt64(buffer, offset);
                return UnixEpoch.AddSeconds((long)(nanoseconds / 1000000000) - c_bigTimeEpochOffsetSeconds)
                                .AddTicks((long)(nanoseconds % 1000000000) / 100);
            }
            int seconds = (int)BigEndian.ToUInt32(buffer, offset);
            return UnixEpoch.AddSeconds(seconds).AddTicks(BigEndian.ToUInt32(buffer, offset + 4) / 100);
        }

        public override string ToString()
        {
            return $"inode {Number} {m_fileType} {Format} {Length} bytes";
        }
    }
}

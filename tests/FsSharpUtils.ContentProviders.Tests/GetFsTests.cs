using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Recorder;
using CommonFsSharp.Volume;
using VolumeFsSharp.UnsupportedFilesystems;
using Xunit;

namespace FsSharpUtils.ContentProviders.Tests
{
    public class GetFsTests : IClassFixture<DiskImages>
    {
        private readonly DiskImages m_images;

        public GetFsTests(DiskImages images)
        {
            m_images = images;
        }

        private IDiskContentProvider Open(string provider, string image)
        {
            string path = m_images[image];
            switch (provider)
            {
                case "raw": return new RawFileContentProvider(path);
                case "disk": return new Disk(path);
                case "sparse": return new SparseFileContentProvider(path);
                case "psparse": return new PsparseContentProvider(new DiscUtils.Raw.Disk(path, FileAccess.Read));
                case "vhd": return new VhdContentProvider(path);
                case "vhdx": return new VhdxContentProvider(path);
                default: return new VmdkContentProvider(path);
            }
        }

        private static byte[] ReadFile(IFileSystem fs, string name)
        {
            var entry = fs.Select(e => e.Value).Single(e => e.Name == name);
            Assert.Equal((ulong)entry.AsFile().SizeInBytes, entry.SizeBytes);
            return entry.AsFile().GetDataStream().ToArray();
        }

        [Theory]
        [InlineData("raw", "disk.img")]
        [InlineData("disk", "disk.img")]
        [InlineData("sparse", "disk.img")]
        [InlineData("psparse", "disk.img")]
        [InlineData("vhd", "disk.vhd")]
        [InlineData("vhdx", "disk.vhdx")]
        [InlineData("vmdk", "disk.vmdk")]
        public void EachImageFormatGivesTheExt4FileSystemAndItsFiles(string provider, string image)
        {
            using (var disk = Open(provider, image))
            {
                var fs = FsSharpUtils.GetFs(disk).Single();

                Assert.Equal(FsType.Ext4, fs.FileSystemInfo.Type);
                Assert.Equal(VolumeIdType.Mbr, fs.VolumeIdentifier.Type);
                Assert.Equal("hello world\n", System.Text.Encoding.ASCII.GetString(ReadFile(fs, "hello.txt")));
                Assert.Equal(m_images.BigFile, ReadFile(fs, "big.bin"));
                var statistics = disk.GetStatistics();
                Assert.True(statistics.TotalBytesRead > (ulong)m_images.BigFile.Length);
                Assert.True(statistics.TotalReads > 0);
                Assert.NotNull(statistics.ReadCacheStatistics);
            }
            using (new FileStream(m_images[image], FileMode.Open, FileAccess.Read, FileShare.None))
            {
            }
        }

        private class CountingRecorder : ISnifferRecorder
        {
            public int Dumps { get; private set; }

            public void DumpContent()
            {
                Dumps++;
            }
        }

        [Fact]
        public void FailedDetectionDumpsTheRecordedContentBeforeRethrowing()
        {
            var recorder = new CountingRecorder();

            Assert.Throws<ArgumentNullException>(() => FsSharpUtils.GetFs((IEnumerable<IDiskContentProvider>)null, 0, recorder));
            Assert.Equal(1, recorder.Dumps);
        }

        [Fact]
        public void LogicalVolumeOfAnLvm2PartitionIsFoundAndRead()
        {
            using (var disk = Open("raw", "lvm.img"))
            {
                var fs = FsSharpUtils.GetFs(new[] { disk }).Single();

                Assert.Equal(VolumeIdType.Logical, fs.VolumeIdentifier.Type);
                Assert.Equal(FsType.Ext4, fs.FileSystemInfo.Type);
                Assert.Equal(m_images.BigFile, ReadFile(fs, "big.bin"));
            }
        }

        [Fact]
        public void NtfsVolumeIsDetectedAndListed()
        {
            using (var disk = Open("raw", "ntfsdisk.img"))
            {
                var fs = FsSharpUtils.GetFs(disk).Single();

                Assert.Equal(FsType.Ntfs, fs.FileSystemInfo.Type);
                Assert.Equal("winvol", fs.FileSystemInfo.VolumeLabel);
                Assert.Equal(new[] { "big.bin", "hello.txt" }, fs.GetRootDir().GetEntries().Select(e => e.Name).OrderBy(n => n));
                Assert.Equal(m_images.BigFile, ReadFile(fs, "big.bin"));
            }
        }

        [Fact]
        public void CorruptNtfsBootSectorGivesAnUnreadableVolumeWithTheReason()
        {
            File.Copy(m_images["ntfsdisk.img"], m_images["corrupt-ntfs.img"], true);
            using (var file = new FileStream(m_images["corrupt-ntfs.img"], FileMode.Open))
            {
                file.Position = (1 << 20) + 0x30;
                file.Write(new byte[8], 0, 8);
            }

            using (var disk = Open("raw", "corrupt-ntfs.img"))
            {
                var fs = FsSharpUtils.GetFs(disk).Single();

                var unreadable = Assert.IsType<PartiallyParsedFs>(fs);
                Assert.False(unreadable.FileSystemInfo.Supported);
                Assert.Contains("invalid for an NTFS file system", unreadable.ErrorText);
            }
        }

        [Theory]
        [InlineData("vhd", "disk.vhd", 0, -512)]
        [InlineData("vhdx", "disk.vhdx", 0)]
        [InlineData("vmdk", "disk.vmdk", 0)]
        public void CorruptHeaderIsRefused(string provider, string image, params long[] offsets)
        {
            string corrupt = "corrupt-" + image;
            File.Copy(m_images[image], m_images[corrupt], true);
            using (var file = new FileStream(m_images[corrupt], FileMode.Open))
            {
                foreach (long offset in offsets)
                {
                    file.Seek(offset, offset < 0 ? SeekOrigin.End : SeekOrigin.Begin);
                    file.Write(new byte[8], 0, 8);
                }
            }

            Assert.ThrowsAny<IOException>(() => Open(provider, corrupt));
        }
    }
}

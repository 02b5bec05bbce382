using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CommonFsSharp;
using CommonFsSharp.ContentProviders;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using CommonFsSharp.Volume;
using ExtSharp;
using FsSharpUtils.ContentProviders;
using VolumeFsSharp.UnsupportedFilesystems;
using Xunit;

namespace VolumeFsSharp.Tests
{
    public class VolumeFsAnalyzerTests : IClassFixture<DiskImages>
    {
        private readonly DiskImages m_images;

        public VolumeFsAnalyzerTests(DiskImages images)
        {
            m_images = images;
        }

        [Theory]
        [InlineData("mbr.img", VolumeIdType.Mbr)]
        [InlineData("gpt.img", VolumeIdType.Gpt)]
        [InlineData("ebr.img", VolumeIdType.Mbr)]
        public void FindsEachPartitionAndItsFileSystem(string image, VolumeIdType idType)
        {
            using (var disk = new RawFileContentProvider(m_images[image]))
            {
                var fileSystems = new VolumeFsAnalyzer().GetFs(new[] { disk });

                Assert.Equal(new[] { FsType.EXT4, FsType.Swap, FsType.LinuxNativeAny }, fileSystems.Select(fs => fs.FileSystemInfo.Type).ToArray());
                Assert.Equal(new[] { true, false, false }, fileSystems.Select(fs => fs.FileSystemInfo.Supported));
                Assert.All(fileSystems, fs => Assert.Equal(idType, fs.VolumeIdentifier.Type));
                Assert.Equal("data", fileSystems[0].FileSystemInfo.VolumeLabel);
                Assert.Contains(FsType.LinuxNativeAny.ToString(), Assert.IsType<UnsupportedFs>(fileSystems[2]).ErrorText);
            }
        }

        [Theory]
        [InlineData("mbr.img", FsType.EXT4)]
        [InlineData("ext2.img", FsType.EXT2)]
        [InlineData("nofiletype.img", FsType.EXT2)]
        public void ListsDirectoriesAndReadsFiles(string image, FsType type)
        {
            using (var disk = new RawFileContentProvider(m_images[image]))
            {
                IFileSystem fs = OpenFirstFileSystem(disk, image);
                Assert.Equal(type, fs.FileSystemInfo.Type);

                IDirectory root = fs.GetRootDir();
                Assert.Equal(new[] { "docs", "hello.txt", "lost+found" }, root.GetEntries().Select(e => e.Name).OrderBy(n => n));
                IDirectory docs = root.GetEntries("docs").Single().AsDirectory();
                Assert.Equal(new[] { "big.bin", "empty", "readme.md" }, docs.GetEntries().Select(e => e.Name).OrderBy(n => n));

                IFile big = docs.GetEntries("big.bin").Single().AsFile();
                Assert.Equal((ulong)m_images.BigFile.Length, big.SizeInBytes);
                Assert.Equal(m_images.BigFile, big.GetDataStream().ToArray());
                Assert.Equal("hello world\n", Encoding.ASCII.GetString(root.GetEntries("hello.txt").Single().AsFile().GetDataStream().ToArray()));
            }
        }

        [Fact]
        public void TakesALinksTypeFromItsInodeWhenEntriesCarryNone()
        {
            using (var disk = new RawFileContentProvider(m_images["nofiletype.img"]))
            {
                IDirectory lostFound = OpenFirstFileSystem(disk, "nofiletype.img").GetRootDir().GetEntries("lost+found").Single().AsDirectory();

                Assert.True(lostFound.GetEntries("link").Single().IsLink);
            }
        }

        [Fact]
        public void WalksTheWholeTree()
        {
            using (var disk = new RawFileContentProvider(m_images["gpt.img"]))
            {
                var entries = new VolumeFsAnalyzer().GetFs(new[] { disk })[0].ToList();

                Assert.All(entries, e => Assert.Null(e.Exception));
                var sizes = entries.ToDictionary(e => FileSystemIterator.CombineFullPathAsParentFolderPath(e.Value.FullPath, '/'), e => e.Value.SizeBytes);
                var expected = new Dictionary<string, ulong?>
                {
                    { "/", null }, { "/hello.txt", 12 }, { "/lost+found", null }, { "/docs", null },
                    { "/docs/readme.md", 9 }, { "/docs/empty", null }, { "/docs/big.bin", (ulong)m_images.BigFile.Length },
                };
                Assert.Equal(expected.OrderBy(p => p.Key), sizes.OrderBy(p => p.Key));
            }
        }

        [Theory]
        [InlineData("ext3.img", "ext3", "holes.bin")]
        [InlineData("extents.img", "extents", "holes.bin")]
        [InlineData("extents.img", "extents", "allhole.bin")]
        [InlineData("extents.img", "extents", "prealloc.bin")]
        public void ReadsHolesOfSparseFilesAsZeros(string image, string content, string name)
        {
            using (var disk = new RawFileContentProvider(m_images[image]))
            {
                IFile file = OpenFirstFileSystem(disk, image).GetRootDir().GetEntries(name).Single().AsFile();

                Assert.Equal(File.ReadAllBytes(Path.Combine(m_images.Directory, content, name)), file.GetDataStream().ToArray());
            }
        }

        [Theory]
        [InlineData("journal.img", "JOURNALED CO")]
        [InlineData("rejournaled.img", "REJOURNALED ")]
        [InlineData("uncommitted.img", "JOURNALED CO")]
        public void ReadsBlocksFromJournalTransactionsNotYetApplied(string journal, string expected)
        {
            using (var disk = new RawFileContentProvider(m_images[journal]))
            {
                var onDisk = new byte[12];
                using (var image = File.OpenRead(m_images[journal]))
                {
                    image.Position = m_images.JournaledBlock * 1024;
                    image.Read(onDisk, 0, onDisk.Length);
                }

                IFile hello = OpenFirstFileSystem(disk, journal).GetRootDir().GetEntries("hello.txt").Single().AsFile();

                Assert.Equal("hello world\n", Encoding.ASCII.GetString(onDisk));
                Assert.Equal(expected, Encoding.ASCII.GetString(hello.GetDataStream().ToArray()));
            }
        }

        [Fact]
        public void MapsAJournaledBlockAbove32BitsToItsOwnBlock()
        {
            using (var disk = new RawFileContentProvider(m_images["journal64.img"]))
            {
                IFile hello = OpenFirstFileSystem(disk, "journal64.img").GetRootDir().GetEntries("hello.txt").Single().AsFile();

                Assert.Equal("hello world\n", Encoding.ASCII.GetString(hello.GetDataStream().ToArray()));
            }
        }

        [Fact]
        public void FindsAPartitionBeyondFourGiB()
        {
            using (var disk = new RawFileContentProvider(m_images["far.img"]))
            {
                IFileSystem fs = new VolumeFsAnalyzer().GetFs(new[] { disk }).Single();

                Assert.Equal(FsType.EXT4, fs.FileSystemInfo.Type);
                Assert.Equal(4098L << 20, fs.FileSystemInfo.SizeOnDisk.Value.Bytes);
                Assert.Equal("hello world\n", Encoding.ASCII.GetString(fs.GetRootDir().GetEntries("hello.txt").Single().AsFile().GetDataStream().ToArray()));
            }
        }

        [Fact]
        public void ReadsTheSizeOfAFileBeyondFourGiBWithSmallInodes()
        {
            using (var disk = new RawFileContentProvider(m_images["huge.img"]))
            {
                IFile huge = OpenFirstFileSystem(disk, "huge.img").GetRootDir().GetEntries("huge.bin").Single().AsFile();

                Assert.Equal(5UL << 30, huge.SizeInBytes);
            }
        }

        [Fact]
        public void TruncatedImageGivesUnsupportedEntryForContentTooShort()
        {
            using (var disk = new RawFileContentProvider(m_images["truncated.img"]))
            {
                var ext = new VolumeFsAnalyzer().GetFs(new[] { disk })[0];

                Assert.IsType<UnsupportedFs>(ext);
                Assert.Equal(FsType.Unknown, ext.FileSystemInfo.Type);
                Assert.StartsWith("failed FS construction, content too short", ext.FileSystemInfo.AdditionalInfo);
            }
        }

        [Theory]
        [InlineData(3, "MSDOS5.0", FsType.Fat)]
        [InlineData(0x36, "FAT16   ", FsType.Fat)]
        [InlineData(0x52, "FAT32   ", FsType.Fat)]
        [InlineData(32768, "JFS1", FsType.Jfs)]
        [InlineData(65536 + 52, "ReIsEr2Fs", FsType.ReiserFs)]
        [InlineData(3, "ReFS\0\0\0\0", FsType.ReFs)]
        public void RecognisesUnreadableFileSystemsBySignature(int offset, string signature, FsType type)
        {
            var content = new byte[128 * 1024];
            Encoding.ASCII.GetBytes(signature).CopyTo(content, offset);
            var volume = new PartitionOverRawSample(new ByteArrayContentProvider(content), null, (ulong)content.Length, "sample");

            var fs = new VolumeFsDetector((IEnumerable<IFileSystemVolumeProbe>)null).DetectFsPerVolumes(new List<IVolume> { volume }).Single();

            Assert.Equal(type, fs.FileSystemInfo.Type);
            Assert.False(fs.FileSystemInfo.Supported);
        }

        /// <summary>
        /// A disk with a partition table goes through the analyzer; a bare file-system image is one
        /// raw partition handed to the detector.
        /// </summary>
        private static IFileSystem OpenFirstFileSystem(IDiskContentProvider disk, string image)
        {
            if (image.StartsWith("mbr") || image.StartsWith("gpt"))
            {
                return new VolumeFsAnalyzer().GetFs(new[] { disk })[0];
            }
            var volume = new PartitionOverRawSample(disk, (ulong)disk.Size.Bytes, image);
            return new VolumeFsDetector((IEnumerable<IFileSystemVolumeProbe>)null).DetectFsPerVolumes(new List<IVolume> { volume })[0];
        }
    }
}

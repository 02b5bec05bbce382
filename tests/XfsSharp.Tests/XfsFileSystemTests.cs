using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using ExtSharp;
using FsSharpUtils.ContentProviders;
using Ixdavan.Infra;
using VolumeFsSharp;
using XfsSharp.Metadata;
using XfsSharp.Metadata.Records;
using Xunit;

namespace XfsSharp.Tests
{
    public class XfsFileSystemTests : IClassFixture<XfsImages>, IDisposable
    {
        private readonly XfsImages m_images;

        public XfsFileSystemTests(XfsImages images)
        {
            m_images = images;
            LoadTweaks("t_FsSharpXfsSupport=true");
        }

        public void Dispose()
        {
            LoadTweaks();
        }

        [Theory]
        [InlineData("v5.img", "xfs5", true)]
        [InlineData("v4.img", "xfs4", false)]
        public void ListsEveryDirectoryFormAndReadsFiles(string image, string label, bool hasCreationTime)
        {
            using (var disk = new RawFileContentProvider(m_images[image]))
            {
                IFileSystem fs = Detect(disk, image);
                Assert.Equal(FsType.XFS, fs.FileSystemInfo.Type);
                Assert.Equal(label, fs.FileSystemInfo.VolumeLabel);

                IDirectory root = fs.GetRootDir();
                Assert.Equal(new[] { "block", "docs", "frag.bin", "hello.txt", "leaf", "link", "node" }, Names(root));
                Assert.Equal(m_images.BlockNames, Names(root.GetEntries("block").Single().AsDirectory()));
                Assert.Equal(m_images.LeafNames, Names(root.GetEntries("leaf").Single().AsDirectory()));
                Assert.Equal(m_images.NodeNames, Names(root.GetEntries("node").Single().AsDirectory()));

                IDirEntry hello = root.GetEntries("hello.txt").Single();
                Assert.Equal("hello world\n", Encoding.ASCII.GetString(hello.AsFile().GetDataStream().ToArray()));
                Assert.InRange(hello.LastWriteTimestampUtc.Value, DateTime.UtcNow.AddHours(-1), DateTime.UtcNow);
                Assert.Equal(hasCreationTime, hello.CreationTimestampUtc.HasValue);
                Assert.True(root.GetEntries("link").Single().IsLink);
                IFile big = root.GetEntries("docs").Single().AsDirectory().GetEntries("big.bin").Single().AsFile();
                Assert.Equal((ulong)m_images.BigFile.Length, big.SizeInBytes);
                Assert.Equal(m_images.BigFile, big.GetDataStream().ToArray());
                Assert.Equal(m_images.FragFile, root.GetEntries("frag.bin").Single().AsFile().GetDataStream().ToArray());
            }
        }

        [Fact]
        public void OpensAVolumeWithARealtimeSectionAndBracesInItsLabel()
        {
            using (var disk = new RawFileContentProvider(m_images["rt.img"]))
            {
                IFileSystem fs = Detect(disk, "rt.img");

                Assert.Equal(FsType.XFS, fs.FileSystemInfo.Type);
                Assert.Equal("{rt}", fs.FileSystemInfo.VolumeLabel);
                Assert.Equal("hello world\n", Encoding.ASCII.GetString(fs.GetRootDir().GetEntries("hello.txt").Single().AsFile().GetDataStream().ToArray()));
            }
        }

        [Fact]
        public void FindsBothVolumesOfADiskAndWalksThem()
        {
            var expected = new Dictionary<string, ulong?>
            {
                { "/", null }, { "/hello.txt", 12 }, { "/link", 0 }, { "/frag.bin", (ulong)m_images.FragSource.Length },
                { "/docs", null }, { "/docs/big.bin", (ulong)m_images.BigFile.Length }, { "/block", null }, { "/leaf", null }, { "/node", null },
            };
            foreach (string name in m_images.BlockNames)
            {
                expected.Add("/block/" + name, 0);
            }
            foreach (string name in m_images.LeafNames)
            {
                expected.Add("/leaf/" + name, 0);
            }
            foreach (string name in m_images.NodeNames)
            {
                expected.Add("/node/" + name, 1);
            }

            using (var disk = new RawFileContentProvider(m_images["disk.img"]))
            {
                var fileSystems = new VolumeFsAnalyzer().GetFs(new[] { disk });

                Assert.Equal(new[] { "xfs5", "xfs4" }, fileSystems.Select(fs => fs.FileSystemInfo.VolumeLabel));
                foreach (IFileSystem fs in fileSystems)
                {
                    Assert.True(fs.FileSystemInfo.Supported);
                    var entries = fs.ToList();
                    Assert.All(entries, e => Assert.Null(e.Exception));
                    var sizes = entries.ToDictionary(e => FileSystemIterator.CombineFullPathAsParentFolderPath(e.Value.FullPath, '/'), e => e.Value.SizeBytes);
                    Assert.Equal(expected.OrderBy(p => p.Key), sizes.OrderBy(p => p.Key));
                }
            }
        }

        [Fact]
        public void ChecksumCatchesACorruptedBlock()
        {
            using (var disk = new RawFileContentProvider(m_images["badcrc.img"]))
            {
                IDirectory root = Detect(disk, "badcrc.img").GetRootDir();
                IFile frag = root.GetEntries("frag.bin").Single().AsFile();

                var corrupted = Assert.Throws<FileSystemCorrupted>(() => frag.GetDataStream());
                Assert.Equal(FileSystemCorruptionReason.InvalidChecksum, corrupted.Reason);
                Assert.Equal(m_images.BigFile, root.GetEntries("docs").Single().AsDirectory().GetEntries("big.bin").Single().AsFile().GetDataStream().ToArray());

                LoadTweaks("t_FsSharpXfsSupport=true", "t_XfsVerifyMetadataWithChecksum=false");
                Assert.Equal(m_images.FragFile, frag.GetDataStream().ToArray());
            }
        }

        [Fact]
        public void MetadataVerificationRefusesASuperBlockWithACorruptedByte()
        {
            var block = new byte[4096];
            using (var image = File.OpenRead(m_images["v5.img"]))
            {
                image.Read(block, 0, block.Length);
            }
            var sb = new SuperBlock(block);
            Assert.True(XfsMetadata.Validation.VerifyXfsMetadataBuffer(block, 0, (int)sb.SectorSize, sb.MetadataDescriptor, sb));

            block[108]++;
            Assert.False(XfsMetadata.Validation.VerifyXfsMetadataBuffer(block, 0, (int)sb.SectorSize, sb.MetadataDescriptor, sb));
            var corrupted = Assert.Throws<FileSystemCorrupted>(() => XfsMetadata.Validation.ValidateXfsMetadataBuffer(block, 0, (int)sb.SectorSize, sb.MetadataDescriptor, sb));
            Assert.Equal(FileSystemCorruptionReason.InvalidChecksum, corrupted.Reason);
        }

        [Fact]
        public void XfsIsUnsupportedWhileItsTweakIsOff()
        {
            LoadTweaks();
            using (var disk = new RawFileContentProvider(m_images["disk.img"]))
            {
                var fileSystems = new VolumeFsAnalyzer().GetFs(new[] { disk });

                Assert.Equal(2, fileSystems.Count);
                Assert.All(fileSystems, fs => Assert.False(fs.FileSystemInfo.Supported));
                Assert.All(fileSystems, fs => Assert.Contains("FsSharpXfsSupport tweak not enabled", fs.FileSystemInfo.AdditionalInfo));
            }
        }

        private static IFileSystem Detect(IDiskContentProvider disk, string image)
        {
            var volume = new PartitionOverRawSample(disk, (ulong)disk.Size.Bytes, image);
            return new VolumeFsDetector((IEnumerable<IFileSystemVolumeProbe>)null).DetectFsPerVolumes(new List<IVolume> { volume }).Single();
        }

        private static string[] Names(IDirectory directory)
        {
            return directory.GetEntries().Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        private void LoadTweaks(params string[] lines)
        {
            string file = m_images["tweaks.txt"];
            File.WriteAllLines(file, lines);
            Tweaks.Load(file, null);
        }
    }
}

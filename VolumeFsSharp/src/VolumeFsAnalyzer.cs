/*
 * Turns disk content providers into detected file systems. GetFs maps disks to volumes with
 * DiskToVolumeMapper, then hands the volumes to VolumeFsDetector, which returns one file system
 * object per volume. When the FsSharpRecordContent tweak is Always, it also reads configured byte
 * ranges from every disk before mapping and from every volume after mapping, and the bytes read
 * are discarded.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Recorder;
using CommonFsSharp.Volume;
using System;
using System.Collections.Generic;
using Ixdavan.Infra;
using Ixdavan.Infra.DataStructures;

namespace VolumeFsSharp
{
    public class VolumeFsAnalyzer : IVolumeFsAnalyzer
    {
        private readonly ISnifferRecorder m_snifferRecorder;

        public VolumeFsAnalyzer(ISnifferRecorder snifferRecorder)
        {
            m_snifferRecorder = snifferRecorder;
        }

        /// <summary>
        /// Without a recorder argument, a NullSnifferRecorder is used.
        /// </summary>
        public VolumeFsAnalyzer() : this(new NullSnifferRecorder())
        {}

        public IReadOnlyList<IFileSystem> GetFs(IEnumerable<IDiskContentProvider> contentProviders)
        {
            if( contentProviders == null)
            {
                throw new ArgumentNullException(nameof(contentProviders));
            }

            // Tweaks are read once per call, so a changed setting takes effect on the next GetFs.
            var tweaks = Tweaks.Get<FsSharpTweaksRepository>();

            // Content recording is on only when the tweak equals Always. Disk headers are read before
            // mapping, so the recorder captures them.
            if (tweaks.FsSharpRecordContent.Value == (int)FsSharpRecordContentEnum.Always)
            {
                ReadHeaderForRecord(contentProviders, (uint)tweaks.FsSharpAlwaysRecordDiskStartOffset.Value, (uint)tweaks.FsSharpAlwaysRecordDiskReadLength.Value);
            }

            // DiskToVolume mapper - view physical as logicals == legit, part of analyzation, so IVolume list vs. IDiskContentProvider list
            // its just the application of a business rule.
            IDiskToVolumeMapper diskToVolumeMapper = new DiskToVolumeMapper();
            var volumes = diskToVolumeMapper.GetDisksVolumes(contentProviders);

            if (tweaks.FsSharpRecordContent.Value == (int)FsSharpRecordContentEnum.Always)
            {
                ReadHeaderForRecord(volumes, (uint)tweaks.FsSharpAlwaysRecordPartitionStartOffset.Value, (uint)tweaks.FsSharpAlwaysRecordPartitionReadLength.Value);
            }
            
            IVolumeFsDetector volumesFsDetector = new VolumeFsDetector();
            var fileSystems = volumesFsDetector.DetectFsPerVolumes(volumes);
            
            return fileSystems;
        }

        private void ReadHeaderForRecord(IEnumerable<IContentProvider> contentProviders, uint startOffset, uint length)
        {
            // Reads go in whole chunks from startOffset, and the loop also reads the chunk that
            // starts at endOffset. With chunk size C, start 0 and length 2C, reads happen at 0, C
            // and 2C. A read that returns fewer than C bytes ends the loop for that provider
            // early.
            uint endOffset = startOffset + length;
            uint chunkSize = (uint) Size.FromMB(1).Bytes;

            // One buffer serves all providers and chunks, since its contents are never used.
            var buffer = new byte[chunkSize];

            foreach (IContentProvider contentProvider in contentProviders)
            {
                var offset = startOffset;

                while (offset <= endOffset)
                {
                    var size = contentProvider.Read(buffer, 0, offset, chunkSize);
                    if (size < chunkSize)
                    {
                        break;
                    }
                    offset = offset + chunkSize;
                }
            }
        }
    }
}

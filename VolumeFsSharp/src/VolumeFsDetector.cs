/*
 * Decides which file system each volume holds by trying an ordered list of probes and building a
 * file system object from the first that matches. DetectFsPerVolumes walks the volumes in order,
 * names them Volume1, Volume2 and so on, and calls GetMatchFsProber then GetFsFromProber for each.
 * Every volume produces exactly one entry in the result. That entry is the probe's file system
 * when all goes well, an UnsupportedFs when no probe matches or construction fails in a known way,
 * and a PartiallyParsedFs carrying the exception message for any other error.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using ExtSharp;
using NtfsSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using VolumeFsSharp.UnsupportedFilesystems;
using VolumeFsSharp.UnsupportedFilesystems.FAT;
using VolumeFsSharp.UnsupportedFilesystems.JFS;
using VolumeFsSharp.UnsupportedFilesystems.LinuxSwap;
using VolumeFsSharp.UnsupportedFilesystems.ReFS;
using VolumeFsSharp.UnsupportedFilesystems.ReiserFs;
using XfsSharp;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;

/* ALL Detectors (as a file system) ---> Set of all possible detectors for each fsType, including our unsupported list
 */
namespace VolumeFsSharp
{
    public class VolumeFsDetector : IVolumeFsDetector
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Probes are tried in list order and the first match wins, so the order decides which
        /// probe claims a volume that several could accept.
        /// </summary>
        private readonly List<IFileSystemVolumeProbe> m_probes;

        /// <summary>
        /// Shared default list used when no probes are passed; every detector built that way refers
        /// to this same list.
        /// </summary>
        private static readonly List<IFileSystemVolumeProbe> AllProbes = new List<IFileSystemVolumeProbe>()
        {
            new NtfsFsPartitionProbe(),
            new ExtFsPartitionProbe(),
            new LinuxSwapFsPartitionProbe(),
            new XfsFsPartitionProbe(),
            new FatFsPartitionProbe(),
            new JfsFsPartitionProbe(),
            new ReiserFsPartitionProbe(),
            new ReFSFsPartitionProbe()
        };

        public VolumeFsDetector(IEnumerable<IFileSystemVolumeProbe> probes = null)
        {
            // A supplied sequence is copied once. An empty one leaves no probes, so every volume
            // becomes an UnsupportedFs.
            var probesList = probes?.ToList();
            if (probesList == null)
            {
                probesList = AllProbes;
            }

            m_probes = probesList;
        }

        public VolumeFsDetector(params IFileSystemVolumeProbe[] probes) : this(probes.AsEnumerable())
        {
        }

        public List<IFileSystem> DetectFsPerVolumes(List<IVolume> fsVolumes)
        {
            s_logger.Debug($"Start volumes:{fsVolumes.ListAsString()}", nameof(DetectFsPerVolumes));

            var result = new List<IFileSystem>();
            int n = 0;
            int numValid = 0;

            foreach (var fsVolume in fsVolumes)
            {
                // Names follow position in the input, counting volumes that later fail, so for a
                // given volume order the ids stay the same.
                var name = $"Volume{++n}";

                try
                {
                    var matchingProbe = GetMatchFsProber(fsVolume);
                    s_logger.Debug($"found matching probe: {matchingProbe.GetType().Name}", nameof(DetectFsPerVolumes));
                    
                    var volumeAndFs = GetFsFromProber(matchingProbe, fsVolume, name);
                    s_logger.Info($"got FS from probe: id={name} info={volumeAndFs.FileSystemInfo}", nameof(DetectFsPerVolumes));
                    result.Add(volumeAndFs);
                    // Counts every volume that reached this point, including those where
                    // GetFsFromProber fell back to an UnsupportedFs.
                    ++numValid;
                }
                catch(NoMatchingFileSystemProbeFound noMatchingProbe)
                {
                    ((LoggerObsolete)s_logger).Warn("Failed probing volume for Filesystem - No matching probe found", new object[] { noMatchingProbe }, nameof(DetectFsPerVolumes));
                    // The type reported is the volume's partition type hint, since no probe
                    // identified anything.
                    var info = new FileSystemInfo(string.Empty, fsVolume.PartitionTypeHint, string.Empty, null);
                    result.Add(new UnsupportedFs(fsVolume, info, name));
                }
                catch (Exception e)
                {
                    ((LoggerObsolete)s_logger).Warn("unexpected error during partition read", new object[] { e }, nameof(DetectFsPerVolumes));
                    // The exception message goes into the additional info that PartiallyParsedFs
                    // shows in its ErrorText.
                    var info = new FileSystemInfo(string.Empty, fsVolume.PartitionTypeHint, e.Message, null);
                    result.Add(new PartiallyParsedFs(fsVolume, info, name));
                }
            }

            s_logger.Info($"detected {numValid}/{n} file systems", nameof(DetectFsPerVolumes));

            return result;
        }

        /// <summary>
        /// route file system detection to appropriate fs type
        /// </summary>
        /// <param name="contentProvider"></param>
        /// <returns></returns>
        public IFileSystemVolumeProbe GetMatchFsProber(IVolume contentProvider)
        {
            // An exception from a probe is logged and the next probe is tried, so a throwing probe
            // never stops detection for the volume.
            foreach (var probe in m_probes)
            {
                try
                {
                    if (probe.IsMatching(contentProvider))
                    {
                        return probe;
                    }
                }
                catch (FsSharpReachedEndOfContentException _)
                {
                    s_logger.Info($"failed probing with {probe}, content {contentProvider} too short", nameof(GetMatchFsProber));   
                }
                catch (Exception ex)
                {
                    s_logger.Info(ex, $"failed trying to parse using {probe}", nameof(GetMatchFsProber));
                }
            }

            // Reached only when every probe returned false or threw. DetectFsPerVolumes turns this
            // exception into an UnsupportedFs.
            throw new NoMatchingFileSystemProbeFound();
        }

        public IFileSystem GetFsFromProber(IFileSystemVolumeProbe probe, IVolume fsVolume, string id)
        {
            // FailedJournalExecution, FsSharpReachedEndOfContentException and
            // UnsupportedFeatureException each become an UnsupportedFs of type Unknown, with the
            // reason in its additional info. Any other exception propagates to DetectFsPerVolumes.
            try
            {
                var fs = probe.Construct(fsVolume, id);
                return fs;
            }
            catch (FailedJournalExecution e)
            {
                s_logger.Warn($"FS partition:{fsVolume}, probe {probe} failed:", nameof(GetFsFromProber));
                var info = new FileSystemInfo(string.Empty, FsType.Unknown, "failed FS construction, failed journal execution: " + e.Message , null);
                var unsupportedFs = new UnsupportedFs(fsVolume, info, id);

                return unsupportedFs;
            }
            catch (FsSharpReachedEndOfContentException e)
            {
                s_logger.Warn($"FS partition:{fsVolume}, probe {probe} failed:", nameof(GetFsFromProber));
                var info = new FileSystemInfo(string.Empty, FsType.Unknown, "failed FS construction, content too short" + e.Message , null);
                var unsupportedFs = new UnsupportedFs(fsVolume, info, id);

                return unsupportedFs;
            }
            catch (UnsupportedFeatureException ufEx)
            {
                s_logger.Warn($"FS partition:{fsVolume}, probe {probe} failed:", nameof(GetFsFromProber));
                var info = new FileSystemInfo(string.Empty, FsType.Unknown, "failed FS construction: " + ufEx.Message, null);
                var unsupportedFs = new UnsupportedFs(fsVolume, info, id);

                return unsupportedFs;
            }
        }
    }
}

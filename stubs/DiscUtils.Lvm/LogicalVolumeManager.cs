// Stands in for DiscUtils.Lvm's LogicalVolumeManager (the LVM2 reader of the DiscUtils library),
// which no served DiscUtils line has. It finds LVM2 physical volumes on the disks and their
// partitions by their label, reads the volume group metadata text from each one's first metadata
// area, and maps every logical volume made of linear segments onto the physical volumes. Other
// segment types (striped over several volumes, mirror, raid, thin, snapshot) are refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using DiscUtils.Streams;

namespace DiscUtils.Lvm
{
    public class LogicalVolumeManager
    {
        private const int c_sectorSize = 512;
        private const int c_labelSectors = 4;
        private const int c_metadataHeaderSize = 512;
        private const string c_metadataMagic = " LVM2 x[5A%r0N*>";
        private static readonly Regex s_token = new Regex(@"#[^\n]*|""(?:[^""\\]|\\.)*""|[\[\]{}=,]|[^\s\[\]{}=,""#]+");

        private readonly List<VirtualDisk> m_disks;

        public LogicalVolumeManager(IEnumerable<VirtualDisk> disks)
        {
            m_disks = disks.ToList();
        }

        public LogicalVolumeInfo[] GetLogicalVolumes()
        {
            var physicalVolumes = new Dictionary<string, Stream>();
            var volumeGroups = new Dictionary<string, Dictionary<string, object>>();
            foreach (var disk in m_disks)
            {
                var candidates = new List<Stream> { disk.Content };
                if (disk.IsPartitioned)
                {
                    candidates.AddRange(disk.Partitions.Partitions.Select(partition => (Stream)partition.Open()));
                }
                foreach (var stream in candidates)
                {
                    var label = FindPhysicalVolumeLabel(stream);
                    if (label == null)
                    {
                        continue;
                    }
                    physicalVolumes[Encoding.ASCII.GetString(label, 32, 32)] = stream;
                    var metadata = ReadMetadata(stream, label);
                    if (metadata == null)
                    {
                        continue;
                    }
                    var root = ParseSection(s_token.Matches(metadata).Cast<Match>().Select(m => m.Value).Where(t => !t.StartsWith("#")).GetEnumerator());
                    foreach (var group in root.Where(item => item.Value is Dictionary<string, object>))
                    {
                        var section = (Dictionary<string, object>)group.Value;
                        string groupId = Text(section, "id");
                        if (!volumeGroups.TryGetValue(groupId, out var known) || Number(known, "seqno") < Number(section, "seqno"))
                        {
                            volumeGroups[groupId] = section;
                        }
                    }
                }
            }
            return volumeGroups.Values.SelectMany(group => MapLogicalVolumes(group, physicalVolumes)).ToArray();
        }

        private static IEnumerable<LogicalVolumeInfo> MapLogicalVolumes(Dictionary<string, object> group, Dictionary<string, Stream> physicalVolumes)
        {
            long extentSize = Number(group, "extent_size") * c_sectorSize;
            var groupPhysicalVolumes = Section(group, "physical_volumes");
            if (!group.ContainsKey("logical_volumes"))
            {
                yield break;
            }
            foreach (var volume in Section(group, "logical_volumes"))
            {
                var logicalVolume = (Dictionary<string, object>)volume.Value;
                var segments = new List<Tuple<Stream, long, long>>();
                long length = 0;
                foreach (var segment in logicalVolume.Values.OfType<Dictionary<string, object>>().OrderBy(s => Number(s, "start_extent")))
                {
                    if (Text(segment, "type") != "striped" || Number(segment, "stripe_count") != 1)
                    {
                        throw new NotSupportedException($"Logical volume {volume.Key}: only linear segments are read, not {Text(segment, "type")}");
                    }
                    var stripe = (List<string>)segment["stripes"];
                    var physicalVolume = Section(groupPhysicalVolumes, Unquote(stripe[0]));
                    string physicalId = Text(physicalVolume, "id").Replace("-", string.Empty);
                    if (!physicalVolumes.TryGetValue(physicalId, out var stream))
                    {
                        throw new IOException($"Logical volume {volume.Key}: physical volume {physicalId} is not on the given disks");
                    }
                    long start = Number(physicalVolume, "pe_start") * c_sectorSize + long.Parse(stripe[1]) * extentSize;
                    long segmentLength = Number(segment, "extent_count") * extentSize;
                    segments.Add(Tuple.Create(stream, start, segmentLength));
                    length += segmentLength;
                }
                Guid guid;
                using (var md5 = MD5.Create())
                {
                    guid = new Guid(md5.ComputeHash(Encoding.ASCII.GetBytes(Text(logicalVolume, "id"))));
                }
                yield return new LogicalVolumeInfo(guid, null, () => new ConcatStream(Ownership.None, segments.Select(s => new SubStream(s.Item1, s.Item2, s.Item3))), length, 0x8e, LogicalVolumeStatus.Healthy);
            }
        }

        private static byte[] FindPhysicalVolumeLabel(Stream stream)
        {
            for (int i = 0; i < c_labelSectors && (i + 1) * c_sectorSize <= stream.Length; i++)
            {
                var sector = Read(stream, i * c_sectorSize, c_sectorSize);
                if (Encoding.ASCII.GetString(sector, 0, 8) == "LABELONE" && Encoding.ASCII.GetString(sector, 24, 8) == "LVM2 001")
                {
                    return Read(stream, i * c_sectorSize + BitConverter.ToUInt32(sector, 20) - 32, c_sectorSize);
                }
            }
            return null;
        }

        /// <summary>
        /// The label's physical volume header lists the data areas, then the metadata areas, each
        /// list ending with an empty entry; the text is read from the first metadata area.
        /// </summary>
        private static string ReadMetadata(Stream stream, byte[] label)
        {
            int entry = 32 + 32 + 8;
            while (BitConverter.ToInt64(label, entry) != 0)
            {
                entry += 16;
            }
            long areaOffset = BitConverter.ToInt64(label, entry + 16);
            if (areaOffset == 0)
            {
                return null;
            }
            var header = Read(stream, areaOffset, c_metadataHeaderSize);
            if (Encoding.ASCII.GetString(header, 4, 16) != c_metadataMagic)
            {
                throw new IOException($"LVM2 metadata area at {areaOffset} has a bad magic number");
            }
            long areaSize = BitConverter.ToInt64(header, 32);
            long textOffset = BitConverter.ToInt64(header, 40);
            int textSize = (int)BitConverter.ToInt64(header, 48);
            if (textSize == 0)
            {
                return null;
            }
            int firstPart = (int)Math.Min(textSize, areaSize - textOffset);
            var text = Read(stream, areaOffset + textOffset, firstPart)
                .Concat(Read(stream, areaOffset + c_metadataHeaderSize, textSize - firstPart)).ToArray();
            return Encoding.ASCII.GetString(text).TrimEnd('\0');
        }

        private static Dictionary<string, object> ParseSection(IEnumerator<string> tokens)
        {
            var section = new Dictionary<string, object>();
            while (tokens.MoveNext() && tokens.Current != "}")
            {
                string name = tokens.Current;
                tokens.MoveNext();
                if (tokens.Current == "{")
                {
                    section[name] = ParseSection(tokens);
                    continue;
                }
                tokens.MoveNext();
                if (tokens.Current != "[")
                {
                    section[name] = tokens.Current;
                    continue;
                }
                var list = new List<string>();
                while (tokens.MoveNext() && tokens.Current != "]")
                {
                    if (tokens.Current != ",")
                    {
                        list.Add(tokens.Current);
                    }
                }
                section[name] = list;
            }
            return section;
        }

        private static Dictionary<string, object> Section(Dictionary<string, object> section, string name)
        {
            return (Dictionary<string, object>)section[name];
        }

        private static long Number(Dictionary<string, object> section, string name)
        {
            return long.Parse((string)section[name]);
        }

        private static string Text(Dictionary<string, object> section, string name)
        {
            return Unquote((string)section[name]);
        }

        private static string Unquote(string value)
        {
            return value.Trim('"');
        }

        private static byte[] Read(Stream stream, long offset, int length)
        {
            var buffer = new byte[length];
            stream.Position = offset;
            if (StreamUtilities.ReadMaximum(stream, buffer, 0, length) != length)
            {
                throw new EndOfStreamException($"LVM2 structure at {offset} runs past the end of the volume");
            }
            return buffer;
        }
    }
}

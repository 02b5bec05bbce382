/*
 * Parses a directory inode's whole content into a list of child entries at construction, then
 * returns them by name or all at once. Each record holds a 4-byte inode number and a 2-byte record
 * length. These are followed either by a 1-byte name length and a 1-byte type, or by a 2-byte name
 * length, depending on the superblock's file-type feature.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CommonFsSharp;
using System.Linq;
using CommonFsSharp.Interfaces;

namespace ExtSharp
{
    internal class ExtDirectory : IDirectory
    {
        private readonly List<IDirEntry> m_entries;

        public ExtDirectory(ExtInode extInode)
        {
            m_entries = new List<IDirEntry>();

            byte[] content = extInode.ReadFully(0, (uint)extInode.SizeBytes); // will always be < 4GB
            bool hasType = extInode.Partition.SuperBlock.DirEntryHasFileType;

            int i = 0;
            // Parsing stops when fewer than 8 header bytes remain.
            while (i + 8 <= content.Length)
            {
                uint childINodeIdx = BitConverter.ToUInt32(content, i + 0);
                uint entryLength = BitConverter.ToUInt16(content, i + 4);
                int nameLength = 0;
                ExtDirEntry.EntryType entryType = ExtDirEntry.EntryType.Unknown;

                // Without the file-type feature, every entry keeps the Unknown type.
                if (hasType)
                {
                    nameLength = content[i+6];
                    entryType = (ExtDirEntry.EntryType)content[i+7];
                }
                else
                {
                    nameLength = BitConverter.ToUInt16(content, i + 6);
                }

                // An entry must at least cover its own header, and its name must lie within the directory data
                if (entryLength < 8 || nameLength > content.Length - i - 8)
                    break;

                string name = Encoding.UTF8.GetString(content, i + 8, nameLength);
                // An inode number of zero marks an unused record; it adds no entry, but the loop
                // still moves past it.
                if (childINodeIdx != 0)
                {
                    ExtDirEntry entry = new ExtDirEntry(extInode.Partition, childINodeIdx, entryType, name);
                    if (!entry.IsNullDirectory()) // skip "." and ".."
                        m_entries.Add(entry);
                }

                // The loop advances by the record length, not the name length, so any bytes after
                // the name inside a record are skipped.
                i += (int)entryLength;
            }
        }

        public IEnumerable<IDirEntry> GetEntries(string name)
        {
            // Matching is exact and case-sensitive, and more than one entry may be returned.
            return m_entries.Where(a => a.Name.Equals(name));
        }

        public IEnumerable<IDirEntry> GetEntries()
        {
            return m_entries;
        }
    }
}

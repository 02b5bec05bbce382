/*
 * Carries a directory's name, which is required and fixed at construction, and its optional UTC
 * timestamps, which can be set afterwards. Ext fills one in for the root and passes it to the file
 * system iterator.
 */
using System;
using Ixdavan.Vba.Infra;

namespace ExtSharp
{
    public class DirectoryDescriptor
    {
        public string Name { get; }
        public DateTime? CreationTimestampUtc { get; set; }
        public DateTime? LastAccessTimestampUtc { get; set; }
        public DateTime? LastWriteTimestampUtc { get; set; }

        public DirectoryDescriptor(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public override string ToString()
        {
            // Null timestamps print as empty text after their labels.
            return $"{Name} [{nameof(CreationTimestampUtc)}: {CreationTimestampUtc}, " +
                   $"{nameof(LastAccessTimestampUtc)}: {LastAccessTimestampUtc}, " +
                   $"{nameof(LastWriteTimestampUtc)}: {LastWriteTimestampUtc}]";
        }
    }
}

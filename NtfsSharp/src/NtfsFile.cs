using System.IO;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Streams;
using DiscUtils;

namespace NtfsSharp
{
    /// <summary>
    /// Compressed and sparse files are read by DiscUtils; encrypted content cannot be decrypted.
    /// </summary>
    internal class NtfsFile : CommonFile, IFile
    {
        private readonly DiscFileInfo m_file;

        public NtfsFile(DiscFileInfo file)
        {
            m_file = file;
        }

        public ulong? SizeInBytes => (ulong)m_file.Length;
        public override string Name => m_file.Name;

        public override FileFlags Flags =>
            ((m_file.Attributes & FileAttributes.Compressed) != 0 ? FileFlags.Compressed : FileFlags.None)
            | ((m_file.Attributes & FileAttributes.SparseFile) != 0 ? FileFlags.Sparse : FileFlags.None)
            | ((m_file.Attributes & FileAttributes.Encrypted) != 0 ? FileFlags.Encrypted : FileFlags.None);

        public override bool IsContentAvailable => (Flags & FileFlags.Encrypted) == 0;

        protected override FsStream GetDataStreamCore()
        {
            return new FsStreamAdapter(m_file.OpenRead(), -1);
        }

        protected override string GetContentUnavailabilityReason()
        {
            return "the file is encrypted";
        }
    }
}

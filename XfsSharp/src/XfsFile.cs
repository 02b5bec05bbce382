/*
 * A file backed by an inode: its content stream is built fresh on each request by the stream
 * creator matching the inode's format, and content counts as available when Flags has no bits
 * beyond ExtentMap.
 */
using System;
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using CommonFsSharp.Streams;
using ExtSharp;
using XfsSharp.Inode;
using XfsSharp.Streams;


namespace XfsSharp
{
    internal class XfsFile : CommonFile, IFile
    {
        private readonly XfsInode m_inode;

        const FileFlags SUPPORTED_FLAGS = FileFlags.ExtentMap;

        public override bool IsContentAvailable => (Flags & SUPPORTED_FLAGS) == Flags;

        public XfsFile(XfsInode inode, string name = null)
        {
            m_inode = inode;
            Name = name;
            // Flags is set only here, so every instance reports Plain.
            Flags = FileFlags.Plain;
        }

        protected override string GetContentUnavailabilityReason()
        {
            // Names the flags set outside SUPPORTED_FLAGS.
            FileFlags missing = Flags & ~SUPPORTED_FLAGS;
            return $"Unsupported file features: {string.Join(", ", missing.GetFlagNames())}";
        }

        public override FileFlags Flags { get; }

        public ulong? SizeInBytes => m_inode?.Length;

        public override string Name { get; }

        protected override FsStream GetDataStreamCore()
        {
            IFsStreamCreator streamCreator = XfsInodeStreamCreatorFactory.GetStreamCreator(m_inode);
            return streamCreator.GetStream();
        }

        FsStream IFile.GetDataStream() => base.GetDataStream();
    }
}

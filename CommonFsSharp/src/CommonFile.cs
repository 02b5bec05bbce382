using CommonFsSharp.Streams;

namespace CommonFsSharp
{
    /// <summary>
    /// Base of a file system's files: the content stream is given only when the file's features
    /// are supported.
    /// </summary>
    public abstract class CommonFile
    {
        public abstract string Name { get; }
        public abstract FileFlags Flags { get; }
        public abstract bool IsContentAvailable { get; }

        public FsStream GetDataStream()
        {
            if (!IsContentAvailable)
            {
                throw new UnsupportedFeatureException($"Content of \"{Name}\" is not available: {GetContentUnavailabilityReason()}");
            }
            return GetDataStreamCore();
        }

        protected abstract FsStream GetDataStreamCore();

        protected abstract string GetContentUnavailabilityReason();
    }
}

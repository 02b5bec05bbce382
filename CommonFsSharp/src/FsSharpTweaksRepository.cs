using Ixdavan.Infra.Configuration.Tweaks;

namespace CommonFsSharp
{
    /// <summary>
    /// FsSharpRecordContent takes the values of FsSharpRecordContentEnum.
    /// </summary>
    public sealed class FsSharpTweaksRepository : TweaksRepositoryBase
    {
        public TweakRef<int> FsSharpRecordContent { get; }
        public TweakRef<int> FsSharpAlwaysRecordDiskStartOffset { get; }
        public TweakRef<int> FsSharpAlwaysRecordDiskReadLength { get; }
        public TweakRef<int> FsSharpAlwaysRecordPartitionStartOffset { get; }
        public TweakRef<int> FsSharpAlwaysRecordPartitionReadLength { get; }
        public TweakRef<bool> FsSharpXfsSupport { get; }

        public FsSharpTweaksRepository(ITweaksStore store) : base(store)
        {
            FsSharpRecordContent = store.RegisterTweak("t_FsSharpRecordContent", (int)FsSharpRecordContentEnum.OnError, nameof(FsSharpRecordContent));
            FsSharpAlwaysRecordDiskStartOffset = store.RegisterTweak("t_FsSharpAlwaysRecordDiskStartOffset", 0, nameof(FsSharpAlwaysRecordDiskStartOffset));
            FsSharpAlwaysRecordDiskReadLength = store.RegisterTweak("t_FsSharpAlwaysRecordDiskReadLength", 1024 * 1024, nameof(FsSharpAlwaysRecordDiskReadLength));
            FsSharpAlwaysRecordPartitionStartOffset = store.RegisterTweak("t_FsSharpAlwaysRecordPartitionStartOffset", 0, nameof(FsSharpAlwaysRecordPartitionStartOffset));
            FsSharpAlwaysRecordPartitionReadLength = store.RegisterTweak("t_FsSharpAlwaysRecordPartitionReadLength", 1024 * 1024, nameof(FsSharpAlwaysRecordPartitionReadLength));
            FsSharpXfsSupport = store.RegisterTweak("t_FsSharpXfsSupport", false, nameof(FsSharpXfsSupport));
        }
    }
}

namespace CommonFsSharp
{
    /// <summary>
    /// The Any values are partition-table hints for a family; probes narrow them to a concrete file
    /// system.
    /// </summary>
    public enum FsType
    {
        WindowsAny,
        LinuxNativeAny,
        Ntfs,
        ReFS,
        FAT32,
        Ext,
        Ext2,
        Ext3,
        Ext4,
        JFS,
        XFS,
        ReiserFs,
        LinuxSwap,
        LinuxLVM,
        WindowsDynamicDisk,
        MicrosoftReservedPartition,
        WindowsRecoveryEnvironment,
        EFI,
        LVMUnknown,

        Unknown
    }
}

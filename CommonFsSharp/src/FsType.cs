/*
 * File-system and partition kinds used as type hints. WindowsAny and LinuxNativeAny are broad
 * hints that the underlying file system narrows down. The trailing names are aliases, so
 * LinuxPartition equals LinuxLVM, for example.
 */
namespace CommonFsSharp
{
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

        Unknown,

        EXT2 = Ext2,
        EXT3 = Ext3,
        EXT4 = Ext4,
        Fat = FAT32,
        Jfs = JFS,
        Swap = LinuxSwap,
        ReFs = ReFS,
        LinuxPartition = LinuxLVM
    }
}

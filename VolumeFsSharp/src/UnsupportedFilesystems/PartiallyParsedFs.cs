/*
 * Stands for a volume whose file system detection threw an unexpected error. Its ErrorText fills
 * the VbaVolumeParseError resource with the stored additional info, which VolumeFsDetector sets to
 * the exception message.
 */
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using Ixdavan.Zalrolin.Common.Properties;

namespace VolumeFsSharp.UnsupportedFilesystems
{
    public class PartiallyParsedFs : FsUnsupportedGeneric
    {
        public PartiallyParsedFs(IVolume fsVolume, FileSystemInfo fileSystemInfo, string id) : base(fsVolume, fileSystemInfo, id)
        {
        }

        public override string ErrorText => string.Format(UserNotificationResources.VbaVolumeParseError, string.IsNullOrWhiteSpace(FileSystemInfo.AdditionalInfo)? string.Empty: FileSystemInfo.AdditionalInfo);
    }
}

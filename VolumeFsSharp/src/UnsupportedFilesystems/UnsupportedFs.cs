/*
 * Placeholder for a volume whose file system is not supported or could not be built. Its error
 * text names the file system type and any additional info through the VbaUnsupportedPartitionType
 * resource.
 */
using CommonFsSharp.Interfaces;
using CommonFsSharp.Partition;
using Ixdavan.Zalrolin.Common.Properties;

namespace VolumeFsSharp.UnsupportedFilesystems
{
    public class UnsupportedFs : FsUnsupportedGeneric
    {
        public UnsupportedFs(IVolume fsVolume, FileSystemInfo fileSystemInfo, string id) : base(fsVolume, fileSystemInfo, id)
        {
        }

        public override string ErrorText => BuildErrorText(FileSystemInfo);

        /// <summary>
        /// Static, so a message can be built from a FileSystemInfo without an instance. Null or
        /// blank additional info becomes an empty string in the message.
        /// </summary>
        public static string BuildErrorText(FileSystemInfo info)
        {
            var additionalInfo = string.IsNullOrWhiteSpace(info.AdditionalInfo) ? string.Empty : info.AdditionalInfo;
            return string.Format(UserNotificationResources.VbaUnsupportedPartitionType, info.Type, additionalInfo);
        }
    }
}

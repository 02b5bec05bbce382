using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionVolume : IPlatformReflectionVolume
    {
        public DiskLocationParams DiskLocationParams { get; private set; }
        public DiskAttachmentInfo AttachmentInfo { get; private set; }

        public static PlatformReflectionVolume FromVmVolumeReflection(VMVolumeReflection volume, DiskAttachmentInfo attachmentInfo)
        {
            return volume == null ? null : new PlatformReflectionVolume
            {
                DiskLocationParams = volume.VMVolumeInfo.DiskLocationParams,
                AttachmentInfo = attachmentInfo
            };
        }
    }
}

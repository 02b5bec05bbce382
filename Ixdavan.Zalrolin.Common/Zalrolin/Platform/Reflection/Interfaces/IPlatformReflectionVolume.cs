using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionVolume
    {
        DiskLocationParams DiskLocationParams { get; }
        DiskAttachmentInfo AttachmentInfo { get; }
    }
}

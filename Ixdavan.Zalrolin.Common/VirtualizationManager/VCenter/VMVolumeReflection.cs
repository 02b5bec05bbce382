using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class VMVolumeReflection : BaseVCenterEntityReflection, ICopyable<VMVolumeReflection>
    {
        public VMVolumeInfo VMVolumeInfo { get; set; }
        public DiskAttachmentInfo AttachmentInfo { get; set; }
        public string RawDeviceUuid { get; set; }

        public VMVolumeReflection Copy()
        {
            return CopyEntity<VMVolumeReflection>();
        }
    }
}

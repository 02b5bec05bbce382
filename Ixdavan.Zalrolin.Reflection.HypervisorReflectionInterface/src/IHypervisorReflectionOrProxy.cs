/*
 * Declares lookups against hypervisor reflection data: host unmap support, a VM's owning
 * datacenter, disk and volume reflection by recovery location, disk location parameters and VM
 * existence.
 */
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.VolumeManagement;

namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
   public interface IHypervisorReflectionOrProxy
   {
      bool IsHostSupportUnmap( HostIdentifier hostIdentifier );
      DatacenterIdentifier GetOwningDatacenterOfVM(VMIdentifier vmId);
      SpecificDisk GetSpecificDisk(RecoveryVolumeLocation recoveryVolumeLocation);
      VMVolumeReflection GetVolumeReflection(RecoveryVolumeLocation recoveryVolumeLocation);
      DiskLocationParams GetDiskLocationParams(VMIdentifier vmIdentifier, DiskAttachmentInfo diskAttachmentInfo);
      /// <summary>
      /// The result is nullable, so callers must handle null as a third outcome alongside true and
      /// false.
      /// </summary>
      bool? VmExists(VMIdentifier vmIdentifier);
   }
}

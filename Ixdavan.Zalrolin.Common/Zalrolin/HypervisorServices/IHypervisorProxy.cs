using System;
using System.Collections.Generic;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.HypervisorServices.InitialReflectionContext;

namespace Ixdavan.Zalrolin.HypervisorServices
{
    /// <summary>
    /// Reads single entities from the hypervisor, outside the cached reflection.
    /// </summary>
    public interface IHypervisorProxy
    {
        bool IsVMExists(VMIdentifier vmIdentifier);
        bool IsVMOn(VMIdentifier vmIdentifier);
        List<VNicReflection> GetVNicsReflections(VMIdentifier vmIdentifier);
        VirtualMachineReflection GetVmReflectionSingleQuery(VMIdentifier vmIdentifier, FolderIdentifier owningFolder,
            Func<string, DatastoreIdentifier> datastoreNameToIdentifier, string guestComputerName);
        VmFolderReflection GetVmFolderReflection(FolderIdentifier folderIdentifier, DatacenterIdentifier datacenterIdentifier,
            List<HostReflection> hostReflections, VCenterInitialReflectionContext initialReflectionContext);
        string GetBiosUuid(HostIdentifier hostIdentifier);
    }
}

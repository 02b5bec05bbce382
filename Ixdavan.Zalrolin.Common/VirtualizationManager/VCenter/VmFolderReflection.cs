using System.Collections.Generic;
using Ixdavan.Infra.DataStructures;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter
{
    public class VmFolderReflection : BaseVCenterEntityReflection, ICopyable<VmFolderReflection>
    {
        public FolderIdentifier FolderIdentifier { get; set; }
        public List<VmFolderReflection> VmFolders { get; set; } = new List<VmFolderReflection>();
        public List<VirtualMachineReflection> VirtualMachines { get; set; } = new List<VirtualMachineReflection>();

        public void ChangeName(string name)
        {
            DisplayName = name;
        }

        public void Replace(VmFolderReflection other)
        {
            ReplaceEntity(other);
        }

        public VmFolderReflection Copy()
        {
            return CopyEntity<VmFolderReflection>();
        }
    }
}

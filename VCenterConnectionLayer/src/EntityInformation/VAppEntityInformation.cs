/*
 * Describes a vApp with its resource allocation, vApp configuration, owner, enclosing vApp and VM
 * folder reference, on top of the common entity fields. All of them are set once at construction.
 */
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    public class VAppEntityInformation : BasicEntityInformation
    {
        public ResourceConfigSpec Config { get; private set; }
        public VAppConfigInfo VAppConfig { get; private set; }
        public ManagedObjectReference Owner { get; private set; }
        /// <summary>
        /// ParentVApp and VmFolderMoref are stored as passed and stay null when the caller supplies
        /// null.
        /// </summary>
        public ManagedObjectReference ParentVApp { get; private set; }
        public ManagedObjectReference VmFolderMoref { get; private set; }

        /// <summary>
        /// The parameter order differs from the assignment order, but each argument goes to its
        /// matching property.
        /// </summary>
        public VAppEntityInformation(ManagedObjectReference mor, ManagedObjectReference parentFolder,
            ManagedObjectReference parent, string name, ResourceConfigSpec config, VAppConfigInfo vappConfig, ManagedObjectReference owner, ManagedObjectReference parentVApp, ManagedObjectReference vmFolderMoref)
            : base(mor, parentFolder, parent, name)
        {
            Config = config;
            Owner = owner;
            VAppConfig = vappConfig;
            ParentVApp = parentVApp;
            VmFolderMoref = vmFolderMoref;
        }
    }
}

/*
 * Gathers a virtual machine's runtime state, summary, configuration, guest info, UUIDs and
 * extended file layout with the common entity fields. Every property is fixed at construction
 * except ParentVApp, which can still be changed afterward.
 */
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    using Ixdavan.Zalrolin.Common;

    public class VirtualMachineEntityInformation : BasicEntityInformation
    {
        public VirtualMachineRuntimeInfo RuntimeInfo { get; private set; }
        public VirtualMachineSummary Summary { get; private set; }
        public VirtualMachineConfigInfo ConfigInfo { get; private set; }
        public GuestInfo GuestInfo { get; private set; }
        public VMUuids VMUuids { get; private set; }
        public VirtualMachineFileLayoutEx LayeoutEx { get; private set; }
        /// <summary>
        /// The public setter lets a parent vApp be attached or replaced after construction.
        /// </summary>
        public ManagedObjectReference ParentVApp { get; set; }

        /// <summary>
        /// parentVapp defaults to null, so callers with no enclosing vApp can leave it out.
        /// </summary>
        public VirtualMachineEntityInformation(ManagedObjectReference mor, ManagedObjectReference parentFolder,
            ManagedObjectReference parent, string name, VirtualMachineRuntimeInfo runtime, VirtualMachineSummary summary,
            VirtualMachineConfigInfo config, GuestInfo guestInfo, VMUuids vmUuids,
            VirtualMachineFileLayoutEx layeoutEx, ManagedObjectReference parentVapp = null)
            : base(mor, parentFolder, parent, name)
        {
            RuntimeInfo = runtime;
            Summary = summary;
            ConfigInfo = config;
            GuestInfo = guestInfo;
            VMUuids = vmUuids;
            LayeoutEx = layeoutEx;
            ParentVApp = parentVapp;
        }
    }
}

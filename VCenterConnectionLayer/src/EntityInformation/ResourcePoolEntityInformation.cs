/*
 * Records a resource pool's child pools, its resource configuration and its VMs alongside the
 * common entity fields.
 */
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    public class ResourcePoolEntityInformation : BasicEntityInformation
    {
        public ManagedObjectReference[] ResourcePools { get; private set; }
        public ResourceConfigSpec Config { get; private set; }
        public ManagedObjectReference[] VMs { get; private set; }
        /// <summary>
        /// There is no parent-folder parameter: the base class always receives null for it.
        /// </summary>
        public ResourcePoolEntityInformation(ManagedObjectReference mor, 
            ManagedObjectReference parent, string name, ManagedObjectReference[] resourcePools, ResourceConfigSpec config, ManagedObjectReference[] vms)
            : base(mor, null, parent, name)
        {
            ResourcePools = resourcePools;
            Config = config;
            VMs = vms;
        }
    }
}

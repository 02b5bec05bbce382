/*
 * Marks a network as opaque through its type alone; it adds no data and passes every argument to
 * the network base.
 */
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    public class OpaqueNetworkEntityInformation : NetworkEntityInformation
    {
        public OpaqueNetworkEntityInformation(ManagedObjectReference mor, ManagedObjectReference parentFolder, ManagedObjectReference parent, string name, object config)
            : base(mor,parentFolder,parent,name,config)
        {
        }
    }
}

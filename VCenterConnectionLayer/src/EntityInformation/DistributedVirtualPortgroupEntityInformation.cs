/*
 * Extends the network record with a key string for a distributed virtual portgroup. The config
 * object goes unchanged to the network base.
 */
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    public class DistributedVirtualPortgroupEntityInformation : NetworkEntityInformation
    {
        public string Key { get; private set; }

        public DistributedVirtualPortgroupEntityInformation(ManagedObjectReference mor, ManagedObjectReference parentFolder,
            ManagedObjectReference parent, string name, object config, string key)
            : base(mor, parentFolder, parent, name, config)
        {
            // The key is stored as given, with no check for null or empty.
            Key = key;
        }
    }
}

/*
 * Serves as the base record for network entities and adds a configuration object to the common
 * entity fields.
 */
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    public class NetworkEntityInformation : BasicEntityInformation
    {
        /// <summary>
        /// It is typed as object, so each subclass can carry a different config type, and readers
        /// must cast it.
        /// </summary>
        public object Config { get; private set; }

        public NetworkEntityInformation(ManagedObjectReference mor, ManagedObjectReference parentFolder, ManagedObjectReference parent, 
            string name, object config)
            : base(mor, parentFolder, parent, name)
        {
            Config = config;
        }
    }
}

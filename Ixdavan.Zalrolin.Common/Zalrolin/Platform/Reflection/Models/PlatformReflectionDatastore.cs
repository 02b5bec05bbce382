using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Platform.Reflection.Interfaces;

namespace Ixdavan.Zalrolin.Platform.Reflection.Models
{
    public class PlatformReflectionDatastore : IPlatformReflectionDatastore
    {
        public DatastoreIdentifier DatastoreIdentifier { get; private set; }
        public string Name { get; private set; }

        public static PlatformReflectionDatastore FromDatastoreReflection(DatastoreReflection datastore)
        {
            return datastore == null ? null : new PlatformReflectionDatastore
            {
                DatastoreIdentifier = datastore.DatastoreIdentifier,
                Name = datastore.DisplayName
            };
        }
    }
}

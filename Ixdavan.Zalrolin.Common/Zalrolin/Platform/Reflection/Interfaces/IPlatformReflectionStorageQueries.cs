using System.Collections.Generic;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;

namespace Ixdavan.Zalrolin.Platform.Reflection.Interfaces
{
    public interface IPlatformReflectionStorageQueries
    {
        IPlatformReflectionDatastore GetDatastore(SiteIdentifier siteIdentifier, DatastoreIdentifier datastoreIdentifier);
        IReadOnlyList<IPlatformReflectionDatastore> GetDatastores(SiteIdentifier siteIdentifier);
        IReadOnlyList<IPlatformReflectionDatastore> GetDatastores(SiteIdentifier siteIdentifier, IEnumerable<DatastoreIdentifier> datastoreIdentifiers);
        IReadOnlyList<DatastoreIdentifier> GetDatastoreIdentifiers(SiteIdentifier siteIdentifier);
        bool IsDatastoreExistsInReflection(SiteIdentifier siteIdentifier, DatastoreIdentifier datastoreIdentifier);
        IReadOnlyDictionary<DatastoreIdentifier, string> GetDatastoresNames(SiteIdentifier siteIdentifier, IEnumerable<DatastoreIdentifier> datastoreIdentifiers);
        IReadOnlyDictionary<DatastoreIdentifier, string> GetDatastoresTypes(SiteIdentifier siteIdentifier, IEnumerable<DatastoreIdentifier> datastoreIdentifiers);
    }
}

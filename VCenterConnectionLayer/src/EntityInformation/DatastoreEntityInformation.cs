/*
 * Holds a datastore's properties as read-only values: its info, its summary and the hosts that
 * mount it. The base class keeps the reference, folder, parent and name.
 */
using System.Collections.Generic;
using Vim25Api;

namespace VCenterConnectionLayer.EntityInformation
{
    public class DatastoreEntityInformation : BasicEntityInformation
    {
        public DatastoreInfo Info { get; private set; }
        public DatastoreSummary Summary { get; private set; }
        /// <summary>
        /// The list is stored as passed, so it is null when the caller passes null.
        /// </summary>
        public List<DatastoreHostMount> HostMounts { get; private set; }

        public DatastoreEntityInformation(ManagedObjectReference mor, ManagedObjectReference parentFolder, 
            ManagedObjectReference parent, string name, DatastoreInfo info, DatastoreSummary summary, List<DatastoreHostMount> hostMounts)
            :base(mor, parentFolder, parent, name)
        {
            Info = info;
            Summary = summary;
            HostMounts = hostMounts;
        }
    }
}

using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// A datastore a host can place virtual machines on, as its environment browser reports it.
    /// </summary>
    public class HostDatastoreProvision
    {
        public HostDatastoreProvision(Vim25Api.ManagedObjectReference datastore, string type, string name, VStorageSupport vStorageSupport)
        {
            Datastore = datastore;
            Type = type;
            Name = name;
            VStorageSupport = vStorageSupport;
        }

        public Vim25Api.ManagedObjectReference Datastore { get; private set; }

        public string Type { get; private set; }

        public string Name { get; private set; }

        public VStorageSupport VStorageSupport { get; private set; }
    }
}

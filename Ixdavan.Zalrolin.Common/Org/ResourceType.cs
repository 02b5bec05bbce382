namespace Ixdavan.Zalrolin.Common.Org
{
    public enum ResourceType
    {
        DATASTORE,
        RESOURCE_POOL,
        NETWORK,
        VCD,
        VCD_VIRTUAL_DATACENTER,
        BACKUP_TARGET,
    }
}

namespace VCenterConnectionLayer
{
    /// <summary>
    /// Managed entity type names; nameof gives the type string of a managed object reference.
    /// </summary>
    internal enum ManagedEntityType
    {
        Datacenter,
        Folder,
        ResourcePool,
        StoragePod,
        VirtualApp
    }
}

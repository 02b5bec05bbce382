namespace VCenterConnectionLayer.EntityInformation
{
    /// <summary>
    /// holds the data about the compute resource vc entity
    /// </summary>
    public class ComputeResourceEntityInformation : BasicEntityInformation
    {
        /// <summary>
        /// hosts morefs of the m_selectedComputeResource
        /// </summary>
        public Vim25Api.ManagedObjectReference[] Hosts { get; private set; }

        /// <summary>
        /// datastores morefs of the m_selectedComputeResource
        /// </summary>
        public Vim25Api.ManagedObjectReference[] Datastores { get; private set; }

        /// <summary>
        /// networks morefs of the m_selectedComputeResource
        /// </summary>
        public Vim25Api.ManagedObjectReference[] Networks { get; private set; }

        /// <summary>
        /// resource pool moref of the m_selectedComputeResource
        /// </summary>
        public Vim25Api.ManagedObjectReference ResourcePool { get; private set; }

        /// <summary>
        /// environment browser of the m_selectedComputeResource
        /// </summary>
        public Vim25Api.ManagedObjectReference EnvironmentBrowser { get; private set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="mor">moref of the entity</param>
        /// <param name="parentFolder">moref of the parent folder of the entity</param>
        /// <param name="parent">moref of the entity parent</param>
        /// <param name="name">the entity name</param>
        /// <param name="hosts">hosts morefs of the m_selectedComputeResource</param>
        /// <param name="datastores">datastores morefs of the m_selectedComputeResource</param>
        /// <param name="networks">networks morefs of the m_selectedComputeResource</param>
        /// <param name="resourcePool">resource pool moref of the m_selectedComputeResource</param>
        /// <param name="environmentBrowser">environment browser of the m_selectedComputeResource</param>
        public ComputeResourceEntityInformation(Vim25Api.ManagedObjectReference mor, Vim25Api.ManagedObjectReference parentFolder, Vim25Api.ManagedObjectReference parent, string name, Vim25Api.ManagedObjectReference[] hosts, Vim25Api.ManagedObjectReference[] datastores, Vim25Api.ManagedObjectReference[] networks, Vim25Api.ManagedObjectReference resourcePool, Vim25Api.ManagedObjectReference environmentBrowser) : base(mor, parentFolder, parent, name)
        {
            // The arrays are stored by reference, not copied. The private setter only stops the
            // property being reassigned; anyone holding the same array can still change its
            // elements. A null array stays null rather than becoming empty, so callers must check
            // before iterating.
            Hosts = hosts;
            Datastores = datastores;
            Networks = networks;
            // ResourcePool and EnvironmentBrowser are single references and, like the arrays, are
            // not checked for null.
            ResourcePool = resourcePool;
            EnvironmentBrowser = environmentBrowser;

        }
    }
}

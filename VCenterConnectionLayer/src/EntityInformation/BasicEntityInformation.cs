namespace VCenterConnectionLayer.EntityInformation
{
    /// <summary>
    /// holds the data about the basics vc entity
    /// </summary>
    public class BasicEntityInformation
    {
        /// <summary>
        /// moref of the entity
        /// </summary>
        public Vim25Api.ManagedObjectReference Mor { get; private set; }

        /// <summary>
        /// moref of the parent folder of the entity
        /// </summary>
        public Vim25Api.ManagedObjectReference ParentFolder { get; private set; }

        /// <summary>
        /// moref of the entity parent
        /// </summary>
        public Vim25Api.ManagedObjectReference Parent { get; private set; }

        /// <summary>
        /// the entity name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Nothing is checked, so any property may be null. Values are kept exactly as passed and
        /// can only be set here, inside this class.
        /// </summary>
        public BasicEntityInformation(Vim25Api.ManagedObjectReference mor, Vim25Api.ManagedObjectReference parentFolder, Vim25Api.ManagedObjectReference parent, string name)
        {
            Mor = mor;
            ParentFolder = parentFolder;
            Parent = parent;
            Name = name;
        }
    }
}

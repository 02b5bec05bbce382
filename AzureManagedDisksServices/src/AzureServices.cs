using Ixdavan.Platform.PublicCloud.Interfaces;

namespace AzureManagedDisksServices
{
    /// <summary>
    /// Defines an instance of the client-side services
    /// </summary>
    public class AzureServices : IAzureServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AzureServices"/> class.
        /// </summary>
        public AzureServices(IAzureCopyManagedDisksService copyManagedDiskService)
        {
            // The service is stored as given and is not checked for null.
            CopyManagedDiskService = copyManagedDiskService;
        }

        /// <inheritdoc/>
        public IAzureCopyManagedDisksService CopyManagedDiskService { get; }
    }
}

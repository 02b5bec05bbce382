using Ixdavan.Platform.PublicCloud.Interfaces;

namespace AzureManagedDisksServices
{
    /// <summary>
    /// Defines the side-side interface for Azure services.
    /// The intent of this interface is to abstract interactions of azure-specific implementations from
    /// the rest of ZALROLIN code. Instead of working with the implementation, use this interface, and gain access to the
    /// services it delivers.
    /// All communication with external services, such as azure services should be done through this interface.
    /// </summary>
    public interface IAzureServices : ICloudServices
    {
        /// <summary>
        /// Gets the copy managed disk service.
        /// </summary>
        IAzureCopyManagedDisksService CopyManagedDiskService { get; }
    }
}

namespace Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration
{
    /// <summary>
    /// The member names are the vStorageSupport strings a host reports for a datastore.
    /// </summary>
    public enum VStorageSupport
    {
        NOT_SUPPORTED,
        vStorageSupported,
        vStorageUnsupported,
        vStorageUnknown
    }
}

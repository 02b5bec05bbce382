namespace Ixdavan.Zalrolin.Platform.PublicCloud.AzureProxy.Implementation
{
    /// <summary>
    /// What the Azure proxies are set up with.
    /// </summary>
    public class AzureProxiesInitParams
    {
    }
}

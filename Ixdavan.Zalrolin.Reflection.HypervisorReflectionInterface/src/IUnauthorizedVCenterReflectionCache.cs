namespace Ixdavan.Zalrolin.Reflection.HypervisorReflectionInterface
{
    /// <summary>
    /// The vCenter cache as seen without a peer site's filter: every entity of the site answers.
    /// </summary>
    public interface IUnauthorizedVCenterReflectionCache : IVCenterReflectionCache
    {
    }
}

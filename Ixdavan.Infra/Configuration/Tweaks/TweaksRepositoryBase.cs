namespace Ixdavan.Infra.Configuration.Tweaks
{
    public abstract class TweaksRepositoryBase
    {
        protected TweaksRepositoryBase(ITweaksStore store)
        {
            Store = store;
        }

        protected ITweaksStore Store { get; }
    }
}

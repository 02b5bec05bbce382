using Ixdavan.Infra.Configuration.Tweaks;

namespace Ixdavan.Infra.Storage.SqlServerCe.Metadata
{
    public sealed class ZalrolinInstallerTweaksRepository : TweaksRepositoryBase
    {
        public TweakRef<string> SqlServerCePassword { get; }

        public ZalrolinInstallerTweaksRepository(ITweaksStore store) : base(store)
        {
            SqlServerCePassword = store.RegisterTweak("t_SqlServerCePassword", string.Empty, nameof(SqlServerCePassword));
        }
    }
}

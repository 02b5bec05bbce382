using Ixdavan.Infra.Configuration.Tweaks;

namespace Ixdavan.Infra.LocalDbInstanceManagerCommon
{
    /// <summary>
    /// The LocalDB instance the embedded database service shares, and the login the product uses on it.
    /// </summary>
    public static class LocalDbInstanceManagerServiceTweaks
    {
        public static string LocalDbDataDirectoryFormat => Tweaks.Get<Repository>().LocalDbDataDirectoryFormat;
        public static string SharedInstanceName => Tweaks.Get<Repository>().SharedInstanceName;
        public static string IxdavanSqlUserName => Tweaks.Get<Repository>().IxdavanSqlUserName;
        public static string IxdavanSqlPassword => Tweaks.Get<Repository>().IxdavanSqlPassword;

        private sealed class Repository : TweaksRepositoryBase
        {
            public TweakRef<string> LocalDbDataDirectoryFormat { get; }
            public TweakRef<string> SharedInstanceName { get; }
            public TweakRef<string> IxdavanSqlUserName { get; }
            public TweakRef<string> IxdavanSqlPassword { get; }

            public Repository(ITweaksStore store) : base(store)
            {
                LocalDbDataDirectoryFormat = store.RegisterTweak("t_LocalDbDataDirectoryFormat", "{0}ZalrolinLocalDbData", nameof(LocalDbDataDirectoryFormat));
                SharedInstanceName = store.RegisterTweak("t_LocalDbSharedInstanceName", "ZalrolinLocalDb", nameof(SharedInstanceName));
                IxdavanSqlUserName = store.RegisterTweak("t_IxdavanSqlUserName", "zalrolin", nameof(IxdavanSqlUserName));
                IxdavanSqlPassword = store.RegisterTweak("t_IxdavanSqlPassword", string.Empty, nameof(IxdavanSqlPassword));
            }
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using Ixdavan.Infra.Configuration.Tweaks;

namespace Ixdavan.Infra
{
    /// <summary>
    /// The tweak repositories of the process, one instance each, over one store that starts from the
    /// tweaks.txt and tweaks_extension.txt beside the program.
    /// </summary>
    public static class Tweaks
    {
        /// <summary>
        /// Values of a tweak that switches a feature on: EnabledAndBreached also fails where the
        /// feature is missing instead of going on without it.
        /// </summary>
        public static class Breach
        {
            public const int Disabled = 0;
            public const int Enabled = 1;
            public const int EnabledAndBreached = 2;
        }

        private static readonly TweaksStore s_store = CreateStore();
        private static readonly ConcurrentDictionary<Type, object> s_repositories = new ConcurrentDictionary<Type, object>();

        public static T Get<T>() where T : TweaksRepositoryBase
        {
            return (T)s_repositories.GetOrAdd(typeof(T), type => Activator.CreateInstance(
                type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { s_store }, null));
        }

        public static void Load(string tweaksFile, string extensionFile)
        {
            s_store.Load(tweaksFile, extensionFile);
        }

        private static TweaksStore CreateStore()
        {
            var store = new TweaksStore();
            var directory = AppDomain.CurrentDomain.BaseDirectory;
            store.Load(Path.Combine(directory, "tweaks.txt"), Path.Combine(directory, "tweaks_extension.txt"));
            return store;
        }
    }
}

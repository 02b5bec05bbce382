using System.IO;
using Ixdavan.Infra;

namespace Ixdavan.CustomAction.Infra
{
    /// <summary>
    /// The installer runs custom actions from its own folder, so the tweaks are read from the folder the
    /// custom-action assemblies were unpacked to.
    /// </summary>
    public static class TweaksLoader
    {
        public static void Execute()
        {
            var directory = Path.GetDirectoryName(typeof(TweaksLoader).Assembly.Location);
            Tweaks.Load(Path.Combine(directory, "tweaks.txt"), Path.Combine(directory, "tweaks_extension.txt"));
        }
    }
}

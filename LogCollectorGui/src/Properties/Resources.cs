using System.Drawing;
using System.Resources;

namespace LogCollectorGui.Properties
{
    internal static class Resources
    {
        private static readonly ResourceManager s_resourceManager = new ResourceManager("LogCollectorGui.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap plus_button => (Bitmap)s_resourceManager.GetObject("plus_button");

        internal static Bitmap minus_button => (Bitmap)s_resourceManager.GetObject("minus_button");
    }
}

using System;

namespace Ixdavan.Infra.IO.FileSystem
{
    /// <summary>
    /// The folder the product is installed in; a program started from the install folder needs not set it.
    /// </summary>
    public static class IxdavanEnvironment
    {
        public static string InstallDirectory { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
    }
}

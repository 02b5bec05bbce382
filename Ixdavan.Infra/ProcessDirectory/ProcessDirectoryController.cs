using System;
using System.IO;

namespace Ixdavan.Infra.ProcessDirectory
{
    public static class ProcessDirectoryController
    {
        public static string GetDirectoryName()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }
    }
}

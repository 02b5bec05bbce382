using System;

namespace Ixdavan.Infra.ProcessDirectory
{
    public static class ProcessDirectoryController
    {
        public static string GetDirectoryName()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}

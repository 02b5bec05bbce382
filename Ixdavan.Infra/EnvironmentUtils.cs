using System;

namespace Ixdavan.Infra
{
    public static class EnvironmentUtils
    {
        public static string GetProcessExecutableDirectoryName()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }
    }
}

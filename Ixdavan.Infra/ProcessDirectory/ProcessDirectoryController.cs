namespace Ixdavan.Infra.ProcessDirectory
{
    public static class ProcessDirectoryController
    {
        public static string GetDirectoryName()
        {
            return EnvironmentUtils.GetProcessExecutableDirectoryName();
        }
    }
}

namespace Ixdavan.Storage.Configuration.Factory
{
    public static class StorageConfigurationFactory
    {
        private const int c_zalrolinSchemaVersion = 1;

        public static StorageConfiguration CreateZalrolinInstance()
        {
            return new StorageConfiguration(c_zalrolinSchemaVersion);
        }
    }
}

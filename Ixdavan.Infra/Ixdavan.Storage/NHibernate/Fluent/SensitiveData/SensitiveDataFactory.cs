using System.IO;
using Ixdavan.Infra.Communication.Security.SensitiveData;
using Ixdavan.Infra.Communication.Security.SensitiveData.Interfaces;
using Ixdavan.Infra.IO.FileSystem;

namespace Ixdavan.Storage.NHibernate.Fluent.SensitiveData
{
    public static class SensitiveDataFactory
    {
        private const string c_keyFileName = "FileSystemKey.dat";

        public static ISeedRestorer BuildSeedRestorer()
        {
            return CreateKey();
        }

        public static IFileSystemKeyRemover BuildFileSystemKeyRemover()
        {
            return CreateKey();
        }

        private static FileSystemKey CreateKey()
        {
            return new FileSystemKey(Path.Combine(IxdavanEnvironment.InstallDirectory, c_keyFileName));
        }
    }
}

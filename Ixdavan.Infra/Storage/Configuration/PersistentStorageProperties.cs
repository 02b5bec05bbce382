using System.IO;
using System.Xml.Serialization;
using Ixdavan.Infra.Storage.Configuration.StorageInstancesActivators;

namespace Ixdavan.Infra.Storage.Configuration
{
    /// <summary>
    /// Keeps the storage properties in a file of the install folder, so every program of the product reaches
    /// the same database.
    /// </summary>
    public static class PersistentStorageProperties
    {
        private const string c_fileName = "StorageProperties.xml";
        private static readonly XmlSerializer s_serializer = new XmlSerializer(typeof(StorageProperties));

        public static void Save(IStorageProperties storageProperties, string directory, bool overwrite)
        {
            using (var stream = new FileStream(FileOf(directory), overwrite ? FileMode.Create : FileMode.CreateNew))
            {
                s_serializer.Serialize(stream, storageProperties);
            }
        }

        public static IStorageProperties Read(string directory, IStorageInstancesActivator storageInstancesActivator = null)
        {
            using (var stream = File.OpenRead(FileOf(directory)))
            {
                return (IStorageProperties)s_serializer.Deserialize(stream);
            }
        }

        public static bool Exists(string directory)
        {
            return File.Exists(FileOf(directory));
        }

        public static void Clear(string directory)
        {
            File.Delete(FileOf(directory));
        }

        private static string FileOf(string directory)
        {
            return Path.Combine(directory, c_fileName);
        }
    }
}

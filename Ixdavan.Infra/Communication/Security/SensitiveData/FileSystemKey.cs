using System.IO;
using System.Security.Cryptography;
using System.Text;
using Ixdavan.Infra.Communication.Security.SensitiveData.Interfaces;

namespace Ixdavan.Infra.Communication.Security.SensitiveData
{
    /// <summary>
    /// The key that protects the sensitive data in the database, kept as a file; every installation given the
    /// same seed derives the same key, so they read each other's data.
    /// </summary>
    public sealed class FileSystemKey : ISeedRestorer, IFileSystemKeyRemover
    {
        private readonly string m_keyFile;

        public FileSystemKey(string keyFile)
        {
            m_keyFile = keyFile;
        }

        public void RestoreSeed(string seed)
        {
            using (var sha256 = SHA256.Create())
            {
                File.WriteAllBytes(m_keyFile, sha256.ComputeHash(Encoding.UTF8.GetBytes(seed)));
            }
        }

        public void Remove()
        {
            File.Delete(m_keyFile);
        }
    }
}

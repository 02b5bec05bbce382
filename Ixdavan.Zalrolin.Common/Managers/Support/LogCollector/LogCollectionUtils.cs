using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Ixdavan.Infra.Log;

namespace Ixdavan.Zalrolin.Managers.Support.LogCollector
{
    public static class LogCollectionUtils
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Whether the drive of the path (the program's own when null) has the megabytes free.
        /// </summary>
        public static bool ValidateEnoughFreeSpace(long requiredSizeInMB, string path)
        {
            var drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path ?? AppDomain.CurrentDomain.BaseDirectory)));
            return drive.AvailableFreeSpace >= requiredSizeInMB * 1024 * 1024;
        }

        /// <summary>
        /// Whether the file is the package the Virtual Manager signed: the signature is its SHA-256 in hex.
        /// </summary>
        public static bool VerifyFileSignature(string filePath, string signature)
        {
            using (var sha = SHA256.Create())
            using (var file = File.OpenRead(filePath))
            {
                return string.Concat(sha.ComputeHash(file).Select(b => b.ToString("x2"))).Equals(signature, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Runs a step whose failure must not stop the collection; a failure is only logged.
        /// </summary>
        public static void LenientAction(Action action, string description)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                s_logger.Warn(e, $"{description} failed");
            }
        }
    }
}

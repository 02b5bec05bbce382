/*
 * Helpers over System.IO.Abstractions used by the executors and the repository: directory name and
 * file size lookups, megabyte conversion, opening a log for shared reading, and cleanup that
 * returns false instead of throwing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Abstractions;

namespace LogCollector.Infra
{
    public static class AbstractIOExtensions
    {
        /// <summary> Get the Directory name from a specified path without the full path, 
        /// e.g. C:\Program Files\sub1 will return sub1. </summary>
        public static string GetShortDirectoryName(this IFileSystem fileSystem, string path)
        {
            return fileSystem.DirectoryInfo.FromDirectoryName(path).Name;
        }

        public static long GetFileLengthInBytes(this IFileSystem fileSystem, string path)
        {
            return fileSystem.FileInfo.FromFileName(path).Length;
        }

        public static decimal BytesLengthToMb(this IFileSystem fileSystem, long lengthInBytes)
        {
            // Example: 1,572,864 bytes gives 1.5. The division runs in float, so the result
            // carries about seven significant digits.
            return Convert.ToDecimal(lengthInBytes / 1024f / 1024f);
        }

        public static Stream GetLogFileStream(this IFileSystem fileSystem, string path)
        {
            // Sharing ReadWrite and Delete lets the writing application keep appending to,
            // renaming or deleting the log while it is read.
            Stream fs = fileSystem.FileStream.Create(
                path,
                FileMode.Open,
                FileAccess.Read,
                FileShare.ReadWrite | FileShare.Delete);

            return fs;
        }

        /// <summary>
        /// Works on the real disk through System.IO.File, matching the temp files created with
        /// File.Create; a file already absent counts as success.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static bool DeleteRealFileIgnoringExceptions(string path)
        {
            try
            {
                if (!File.Exists(path))
                {
                    return true;
                }

                File.Delete(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A null stream counts as success.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static bool DisposeStreamIgnoringExceptions(Stream stream)
        {
            try
            {
                stream?.Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

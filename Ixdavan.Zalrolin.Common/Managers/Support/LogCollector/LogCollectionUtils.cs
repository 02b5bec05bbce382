using System;
using System.IO;

namespace Ixdavan.Zalrolin.Managers.Support.LogCollector
{
    public static class LogCollectionUtils
    {
        /// <summary>
        /// Whether the drive of the path (the program's own when null) has the megabytes free.
        /// </summary>
        public static bool ValidateEnoughFreeSpace(long requiredSizeInMB, string path)
        {
            var drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path ?? AppDomain.CurrentDomain.BaseDirectory)));
            return drive.AvailableFreeSpace >= requiredSizeInMB * 1024 * 1024;
        }
    }
}

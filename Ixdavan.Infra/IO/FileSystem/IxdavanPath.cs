using System.IO;

namespace Ixdavan.Infra.IO.FileSystem
{
    public static class IxdavanPath
    {
        /// <summary>
        /// Puts the suffix between the file's name and its extension: "C:\a\b.zip" with "1" gives "C:\a\b1.zip".
        /// </summary>
        public static string AddSuffixToFileName(string filePath, string suffix)
        {
            if (string.IsNullOrEmpty(suffix))
            {
                return filePath;
            }
            string extension = Path.GetExtension(filePath);
            return filePath.Substring(0, filePath.Length - extension.Length) + suffix + extension;
        }
    }
}

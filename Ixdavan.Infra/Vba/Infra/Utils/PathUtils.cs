namespace Ixdavan.Vba.Infra.Utils
{
    public static class PathUtils
    {
        public static string CombinePaths(string path1, string path2, char separator)
        {
            if (string.IsNullOrEmpty(path1))
            {
                return path2;
            }
            if (string.IsNullOrEmpty(path2))
            {
                return path1;
            }
            return path1.TrimEnd(separator) + separator + path2.TrimStart(separator);
        }
    }
}

namespace CommonFsSharp
{
    public static class FsSharpHelper
    {
        public static bool IsCurrentOrParentDir(string name)
        {
            return name == "." || name == "..";
        }
    }
}

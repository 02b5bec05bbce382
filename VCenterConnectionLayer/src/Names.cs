namespace VCenterConnectionLayer
{
    /// <summary>
    /// Property names of the managed objects, as the property collector takes them.
    /// </summary>
    internal static class Names
    {
        public const string name = "name";
        public const string parent = "parent";
        public const string resourcePool = "resourcePool";
        public const string runtime = "runtime";
        public const string podStorageDrsEntry = "podStorageDrsEntry";
    }
}

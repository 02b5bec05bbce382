namespace CommonFsSharp
{
    public class FullPath
    {
        public string ParentFolderPath { get; set; }
        public string PhysicalPath { get; set; }
        public string EntryName { get; set; }
    }
}

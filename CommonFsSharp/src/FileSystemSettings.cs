namespace CommonFsSharp
{
    public class FileSystemSettings
    {
        public static FileSystemSettings Default { get; } = new FileSystemSettings();

        public bool DisableJournalProcessing { get; set; }
    }
}

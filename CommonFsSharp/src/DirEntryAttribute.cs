namespace CommonFsSharp
{
    /// <summary>
    /// A trait of a directory entry that the readers do not handle as plain file or directory
    /// content, such as a device node, a socket or a link.
    /// </summary>
    public class DirEntryAttribute
    {
        public DirEntryAttribute(string name, string details = null)
        {
            Name = name;
            Details = details;
        }

        public string Name { get; }
        public string Details { get; }

        public override string ToString()
        {
            return Details == null ? Name : $"{Name} ({Details})";
        }
    }
}

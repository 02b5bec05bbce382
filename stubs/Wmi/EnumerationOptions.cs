// Stands in for System.Management's EnumerationOptions.
namespace System.Management
{
    public class EnumerationOptions : ManagementOptions
    {
        public bool Rewindable { get; set; } = true;
    }
}

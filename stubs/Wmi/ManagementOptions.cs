// Stands in for System.Management's ManagementOptions: the timeout of a WMI operation.
namespace System.Management
{
    public abstract class ManagementOptions
    {
        public static readonly TimeSpan InfiniteTimeout = TimeSpan.MaxValue;

        public TimeSpan Timeout { get; set; } = InfiniteTimeout;
    }
}

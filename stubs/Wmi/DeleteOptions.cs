// Stands in for System.Management's DeleteOptions.
namespace System.Management
{
    public class DeleteOptions : ManagementOptions
    {
    }
}

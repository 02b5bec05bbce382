// Stands in for System.Management's InvokeMethodOptions.
namespace System.Management
{
    public class InvokeMethodOptions : ManagementOptions
    {
    }
}

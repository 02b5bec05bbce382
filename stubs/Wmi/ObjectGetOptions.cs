// Stands in for System.Management's ObjectGetOptions.
namespace System.Management
{
    public class ObjectGetOptions : ManagementOptions
    {
    }
}

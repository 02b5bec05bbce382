// Stands in for System.Management's PutOptions.
namespace System.Management
{
    public class PutOptions : ManagementOptions
    {
        public PutType Type { get; set; } = PutType.UpdateOrCreate;
    }
}

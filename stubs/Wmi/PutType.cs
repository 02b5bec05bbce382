// Stands in for System.Management's PutType (the value 010 names).
namespace System.Management
{
    public enum PutType
    {
        UpdateOrCreate
    }
}

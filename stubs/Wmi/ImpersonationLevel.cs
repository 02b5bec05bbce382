// Stands in for System.Management's ImpersonationLevel (the values 010 names).
namespace System.Management
{
    public enum ImpersonationLevel
    {
        Default,
        Impersonate
    }
}

// Stands in for System.Management's AuthenticationLevel (the values 010 names).
namespace System.Management
{
    public enum AuthenticationLevel
    {
        Default,
        PacketPrivacy
    }
}

using Vim25Api;

namespace VCenterConnectionLayer
{
    public interface IProcessGuestOsBasics
    {
        long RunProcess(ManagedObjectReference vmMor, GuestAuthentication auth, string programPath, string programArguments, string workingDirectory);

        GuestProcessInfo GetProcess(ManagedObjectReference vmMor, GuestAuthentication auth, long processId);
    }
}

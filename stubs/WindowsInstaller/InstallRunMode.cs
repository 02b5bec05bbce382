// Stands in for the Windows Installer API (DTF): the run modes a custom action asks the session about.
namespace Microsoft.Deployment.WindowsInstaller
{
    public enum InstallRunMode
    {
        Scheduled,
        Rollback,
        Commit,
    }
}

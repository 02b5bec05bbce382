// Stands in for the Windows Installer API (DTF): what a custom action returns to the installer.
namespace Microsoft.Deployment.WindowsInstaller
{
    public enum ActionResult
    {
        Success,
        Failure,
    }
}

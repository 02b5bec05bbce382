// Stands in for the Windows Installer API (DTF): the kinds of message a custom action sends to the installer.
namespace Microsoft.Deployment.WindowsInstaller
{
    public enum InstallMessage
    {
        Error,
        Info,
        ActionStart,
        ActionData,
    }
}

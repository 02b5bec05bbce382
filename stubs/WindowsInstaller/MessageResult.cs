// Stands in for the Windows Installer API (DTF): the installer's answer to a message.
namespace Microsoft.Deployment.WindowsInstaller
{
    public enum MessageResult
    {
        None,
        OK,
    }
}

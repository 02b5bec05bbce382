// Stands in for the Windows Installer API (DTF): marks a static method that the installer calls as a custom action.
using System;

namespace Microsoft.Deployment.WindowsInstaller
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute
    {
    }
}

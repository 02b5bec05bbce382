// Stands in for the Windows Installer API (DTF): the fields of a message sent to the installer.
namespace Microsoft.Deployment.WindowsInstaller
{
    public sealed class Record
    {
        public Record(params object[] fields)
        {
            Fields = fields;
        }

        internal object[] Fields { get; }

        public override string ToString()
        {
            return string.Join(" | ", Fields);
        }
    }
}

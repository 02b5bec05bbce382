// Stands in for System.Management's ManagementClass: a WMI class of the root\cimv2 stand-in, with its methods.
namespace System.Management
{
    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : this(null, new ManagementPath(path), null)
        {
        }

        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options) : base(scope, path, options)
        {
        }

        public MethodDataCollection Methods => new MethodDataCollection(CimClass);
    }
}

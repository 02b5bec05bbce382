// Stands in for System.Management's ManagementException: a failed WMI operation with its WMI error code.
using System.Text.RegularExpressions;

namespace System.Management
{
    [Serializable]
    public class ManagementException : SystemException
    {
        internal ManagementException(ManagementStatus errorCode, string detail)
            : base(Regex.Replace(errorCode.ToString(), "(?<=.)([A-Z])", match => " " + match.Value.ToLowerInvariant()) + ": " + detail)
        {
            ErrorCode = errorCode;
            HResult = (int)errorCode;
        }

        public ManagementStatus ErrorCode { get; }
    }
}

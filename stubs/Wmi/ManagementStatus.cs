// Stands in for System.Management's ManagementStatus: the WMI error codes (WBEM_E_*) this stand-in gives.
namespace System.Management
{
    public enum ManagementStatus
    {
        NotFound = unchecked((int)0x80041002),
        AccessDenied = unchecked((int)0x80041003),
        TypeMismatch = unchecked((int)0x80041005),
        InvalidNamespace = unchecked((int)0x8004100E),
        InvalidClass = unchecked((int)0x80041010),
        InvalidOperation = unchecked((int)0x80041016),
        InvalidQuery = unchecked((int)0x80041017),
        ReadOnly = unchecked((int)0x80041023),
        ProviderNotCapable = unchecked((int)0x80041024),
        InvalidMethod = unchecked((int)0x8004102E)
    }
}

// Stands in for System.Management's ManagementNamedValueCollection, the WMI context that 010 passes along.
using System.Collections.Specialized;

namespace System.Management
{
    public class ManagementNamedValueCollection : NameObjectCollectionBase
    {
    }
}

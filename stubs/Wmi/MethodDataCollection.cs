// Stands in for System.Management's MethodDataCollection: the methods of a WMI class by name; a name the class
// lacks gives null.
using WmiStandIn;

namespace System.Management
{
    public class MethodDataCollection
    {
        private readonly CimClass m_class;

        internal MethodDataCollection(CimClass cimClass)
        {
            m_class = cimClass;
        }

        public MethodData this[string methodName]
        {
            get
            {
                var method = m_class.FindMethod(methodName);
                return method == null
                    ? null
                    : new MethodData(method.Name, ManagementBaseObject.ParametersOf(method.InParameters), ManagementBaseObject.ParametersOf(method.OutParameters));
            }
        }
    }
}

// Stands in for System.Management's ManagementObjectSearcher: runs a select query against the root\cimv2 stand-in.
using System.Linq;
using WmiStandIn;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly ManagementScope m_scope;
        private readonly SelectQuery m_query;

        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query, EnumerationOptions options)
        {
            m_scope = scope ?? new ManagementScope();
            m_query = query;
        }

        public ManagementObjectCollection Get()
        {
            if (!m_scope.IsConnected)
            {
                m_scope.Connect();
            }
            var cimClass = CimNamespace.FindClass(m_query.ClassName) ?? throw new ManagementException(ManagementStatus.InvalidClass, m_query.QueryString);
            var condition = WqlCondition.Parse(m_query.Condition, cimClass);
            return new ManagementObjectCollection(cimClass.GetInstances().Where(instance => condition.IsMetBy(instance))
                .Select(instance => new ManagementObject(m_scope, cimClass, instance)).ToList());
        }
    }
}

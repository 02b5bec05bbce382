// Part of the stand-in for WMI: a root\cimv2 class and its provider, which reads the instances from this machine
// and carries out Put, Delete and the methods where WMI offers them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace WmiStandIn
{
    internal abstract class CimClass
    {
        public abstract string Name { get; }

        public abstract CimProperty[] Properties { get; }

        public virtual CimMethod[] Methods => new CimMethod[0];

        public abstract IEnumerable<Dictionary<string, object>> GetInstances();

        public virtual Dictionary<string, object> GetInstance(IList<KeyValuePair<string, string>> keys)
        {
            return GetInstances().FirstOrDefault(instance => keys.All(key =>
                string.Equals(Convert.ToString(instance[key.Key]), key.Value, StringComparison.OrdinalIgnoreCase)));
        }

        public virtual void PutInstance(IDictionary<string, object> instance)
        {
            throw new ManagementException(ManagementStatus.ProviderNotCapable, Name + " instances cannot be written");
        }

        public virtual void DeleteInstance(IDictionary<string, object> instance)
        {
            throw new ManagementException(ManagementStatus.ProviderNotCapable, Name + " instances cannot be deleted");
        }

        public virtual Dictionary<string, object> InvokeMethod(string methodName, IDictionary<string, object> instance, IDictionary<string, object> inParameters)
        {
            throw new ManagementException(ManagementStatus.InvalidMethod, Name + "." + methodName);
        }

        public CimMethod FindMethod(string methodName)
        {
            return Methods.FirstOrDefault(method => string.Equals(method.Name, methodName, StringComparison.OrdinalIgnoreCase));
        }

        public CimProperty FindProperty(string propertyName)
        {
            return Properties.FirstOrDefault(property => string.Equals(property.Name, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        protected static Dictionary<string, object> Values()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }
    }
}

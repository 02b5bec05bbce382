// Stands in for System.Management's ManagementObject: a WMI instance (or, for a path without keys, a class) named by
// its path, read from the root\cimv2 stand-in when first used or on Get; Put, Delete and the class's methods go to
// the class's provider.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WmiStandIn;

namespace System.Management
{
    public class ManagementObject : ManagementBaseObject, IDisposable
    {
        private ManagementPath m_path;
        private CimClass m_class;
        private bool m_bound;

        public ManagementObject(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            Scope = scope;
            m_path = path ?? new ManagementPath();
        }

        internal ManagementObject(ManagementScope scope, CimClass cimClass, Dictionary<string, object> instance)
        {
            Scope = scope;
            Bind(cimClass, instance);
        }

        public ManagementScope Scope { get; set; }

        public ManagementPath Path => m_path;

        internal CimClass CimClass
        {
            get
            {
                Initialize();
                return m_class;
            }
        }

        public void Get()
        {
            m_class = OpenClass(m_path.Keys.Count == 0 ? ManagementStatus.NotFound : ManagementStatus.InvalidClass);
            Bind(m_class, m_path.Keys.Count == 0 ? null : FindInstance());
        }

        public ManagementPath Put(PutOptions options)
        {
            Initialize();
            if (IsClassObject)
            {
                throw new ManagementException(ManagementStatus.ProviderNotCapable, m_path.Path + " is a system class");
            }
            var readOnly = ChangedProperties.FirstOrDefault(property => !property.Definition.IsWritable);
            if (readOnly != null && m_class.Properties.Any(property => property.IsWritable))
            {
                throw new ManagementException(ManagementStatus.ReadOnly, m_class.Name + "." + readOnly.Name);
            }
            Provide(() => m_class.PutInstance(Values()));
            Get();
            return m_path;
        }

        public void Delete(DeleteOptions options)
        {
            Initialize();
            if (IsClassObject)
            {
                throw new ManagementException(ManagementStatus.ProviderNotCapable, m_path.Path + " is a system class");
            }
            var instance = FindInstance();
            Provide(() => m_class.DeleteInstance(instance));
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            Initialize();
            return ParametersOf(FindMethod(methodName).InParameters);
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            Initialize();
            var method = FindMethod(methodName);
            if (!method.IsStatic && IsClassObject)
            {
                throw new ManagementException(ManagementStatus.InvalidOperation, m_class.Name + "." + method.Name + " is called on an instance, not on the class");
            }
            var arguments = (method.InParameters ?? new CimProperty[0]).ToDictionary(parameter => parameter.Name,
                parameter => inParameters?.Properties.Cast<PropertyData>().FirstOrDefault(value => string.Equals(value.Name, parameter.Name, StringComparison.OrdinalIgnoreCase))?.Value,
                StringComparer.OrdinalIgnoreCase);
            var instance = IsClassObject ? null : FindInstance();
            Dictionary<string, object> result = null;
            Provide(() => result = m_class.InvokeMethod(method.Name, instance, arguments));
            return ParametersOf(method.OutParameters, result);
        }

        public void Dispose()
        {
        }

        internal override void Initialize()
        {
            if (!m_bound)
            {
                Get();
            }
        }

        private CimClass OpenClass(ManagementStatus unknownClass)
        {
            var scope = Scope ?? new ManagementScope();
            if (!scope.IsConnected)
            {
                scope.Connect();
            }
            CimNamespace.Open(m_path.Server, m_path.NamespacePath);
            return CimNamespace.FindClass(m_path.ClassName) ?? throw new ManagementException(unknownClass, m_path.ClassName);
        }

        private Dictionary<string, object> FindInstance()
        {
            var keyProperties = m_class.Properties.Where(property => property.IsKey).ToList();
            var keys = m_path.Keys.Select(key => new KeyValuePair<string, string>(key.Key.Length == 0 && keyProperties.Count == 1 ? keyProperties[0].Name : key.Key, key.Value)).ToList();
            if (keys.Count != keyProperties.Count || keys.Any(key => !keyProperties.Any(property => string.Equals(property.Name, key.Key, StringComparison.OrdinalIgnoreCase))))
            {
                throw new ManagementException(ManagementStatus.NotFound, m_path.Path);
            }
            return m_class.GetInstance(keys) ?? throw new ManagementException(ManagementStatus.NotFound, m_path.Path);
        }

        private CimMethod FindMethod(string methodName)
        {
            return m_class.FindMethod(methodName) ?? throw new ManagementException(ManagementStatus.InvalidMethod, m_class.Name + "." + methodName);
        }

        private void Bind(CimClass cimClass, Dictionary<string, object> instance)
        {
            m_class = cimClass;
            m_path = CimNamespace.PathOf(cimClass, instance);
            Load(CimNamespace.PathOf(cimClass, null), cimClass.Properties, instance);
            m_bound = true;
        }

        private static void Provide(Action operation)
        {
            try
            {
                operation();
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new ManagementException(ManagementStatus.AccessDenied, ex.Message);
            }
        }
    }
}

// Part of the stand-in for WMI: Win32_Service, the services of the service control manager stand-in
// (stubs/ServiceManager, files under $STANDIN_ROOT/Services); StartService and StopService change them there.
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceManagerStandIn;

namespace WmiStandIn
{
    internal sealed class Win32Service : CimClass
    {
        private const uint c_success = 0;
        private const uint c_accessDenied = 2;
        private const uint c_dependentServicesRunning = 3;
        private const uint c_serviceCannotAcceptControl = 5;
        private const uint c_serviceAlreadyRunning = 10;
        private const uint c_serviceDependencyDeleted = 12;

        public override string Name => "Win32_Service";

        public override CimProperty[] Properties { get; } =
        {
            new CimProperty("Name", "string", isKey: true),
            new CimProperty("State", "string"),
            new CimProperty("Started", "boolean")
        };

        public override CimMethod[] Methods { get; } =
        {
            new CimMethod("StartService", false, null, new CimProperty("ReturnValue", "uint32")),
            new CimMethod("StopService", false, null, new CimProperty("ReturnValue", "uint32"))
        };

        public override IEnumerable<Dictionary<string, object>> GetInstances()
        {
            return ServiceControlManager.GetServiceNames().Select(Read);
        }

        public override Dictionary<string, object> GetInstance(IList<KeyValuePair<string, string>> keys)
        {
            return ServiceControlManager.Exists(keys[0].Value) ? Read(keys[0].Value) : null;
        }

        public override Dictionary<string, object> InvokeMethod(string methodName, IDictionary<string, object> instance, IDictionary<string, object> inParameters)
        {
            var serviceName = (string)instance["Name"];
            var result = Values();
            try
            {
                result["ReturnValue"] = string.Equals(methodName, "StartService", StringComparison.OrdinalIgnoreCase) ? Start(serviceName) : Stop(serviceName);
            }
            catch (UnauthorizedAccessException)
            {
                result["ReturnValue"] = c_accessDenied;
            }
            return result;
        }

        private static uint Start(string serviceName)
        {
            if (ServiceControlManager.IsRunning(serviceName))
            {
                return c_serviceAlreadyRunning;
            }
            try
            {
                ServiceControlManager.Start(serviceName);
            }
            catch (InvalidOperationException)
            {
                return c_serviceDependencyDeleted;
            }
            return c_success;
        }

        private static uint Stop(string serviceName)
        {
            if (!ServiceControlManager.IsRunning(serviceName))
            {
                return c_serviceCannotAcceptControl;
            }
            if (ServiceControlManager.GetServiceNames().Any(name => ServiceControlManager.IsRunning(name)
                && ServiceControlManager.GetDependencies(name).Contains(serviceName, StringComparer.OrdinalIgnoreCase)))
            {
                return c_dependentServicesRunning;
            }
            ServiceControlManager.Stop(serviceName);
            return c_success;
        }

        private static Dictionary<string, object> Read(string serviceName)
        {
            var running = ServiceControlManager.IsRunning(serviceName);
            var instance = Values();
            instance["Name"] = serviceName;
            instance["State"] = running ? "Running" : "Stopped";
            instance["Started"] = running;
            return instance;
        }
    }
}

// Stands in for the Windows service control manager. Each installed service is a file
// $STANDIN_ROOT/Services/<service name> (STANDIN_ROOT defaults to <temp>/standin) of "Name=Value" lines:
// State=Running|Stopped and Dependencies=<service>/<service>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ServiceManagerStandIn
{
    public static class ServiceControlManager
    {
        public static bool Exists(string serviceName)
        {
            return File.Exists(FileOf(serviceName));
        }

        public static bool IsRunning(string serviceName)
        {
            return Read(serviceName).TryGetValue("State", out var state) && state == "Running";
        }

        public static void Start(string serviceName)
        {
            var service = Read(serviceName);
            foreach (var dependency in GetDependencies(serviceName).Where(dependency => !IsRunning(dependency)))
            {
                Start(dependency);
            }
            service["State"] = "Running";
            Write(serviceName, service);
        }

        public static void Stop(string serviceName)
        {
            var service = Read(serviceName);
            service["State"] = "Stopped";
            Write(serviceName, service);
        }

        public static string[] GetServiceNames()
        {
            return Directory.Exists(Folder) ? Directory.GetFiles(Folder).Select(Path.GetFileName).ToArray() : new string[0];
        }

        public static string[] GetDependencies(string serviceName)
        {
            return Read(serviceName).TryGetValue("Dependencies", out var dependencies)
                ? dependencies.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                : new string[0];
        }

        public static void SetDependencies(string serviceName, string[] dependencies)
        {
            var service = Read(serviceName);
            service["Dependencies"] = string.Join("/", dependencies);
            Write(serviceName, service);
        }

        private static string Folder => Path.Combine(Environment.GetEnvironmentVariable("STANDIN_ROOT") ?? Path.Combine(Path.GetTempPath(), "standin"), "Services");

        private static string FileOf(string serviceName)
        {
            return Path.Combine(Folder, serviceName);
        }

        private static Dictionary<string, string> Read(string serviceName)
        {
            if (!Exists(serviceName))
            {
                throw new InvalidOperationException($"The service '{serviceName}' does not exist as an installed service.");
            }
            return File.ReadAllLines(FileOf(serviceName)).Where(line => line.Contains("="))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
        }

        private static void Write(string serviceName, Dictionary<string, string> service)
        {
            File.WriteAllLines(FileOf(serviceName), service.Select(setting => setting.Key + "=" + setting.Value));
        }
    }
}

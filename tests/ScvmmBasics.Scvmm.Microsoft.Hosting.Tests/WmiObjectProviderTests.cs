using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.Serialization;
using ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement;
using ServiceManagerStandIn;
using Xunit;
using ConnectionOptions = ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement.ConnectionOptions;
using ManagementScope = ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement.ManagementScope;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Tests
{
    public class WmiObjectProviderTests
    {
        private readonly ManagementScope m_scope = new ManagementScope(@"\\.\root\cimv2");

        [Fact]
        public void Service_StartedByMethod_RunsInServiceManager()
        {
            var root = Path.Combine(Path.GetTempPath(), "wmi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Services"));
            File.WriteAllText(Path.Combine(root, "Services", "Zalrolin"), "State=Stopped\n");
            Environment.SetEnvironmentVariable("STANDIN_ROOT", root);

            var service = new WmiObjectProvider(m_scope, "Win32_Service.Name=\"Zalrolin\"");
            Assert.Equal("Stopped", service["State"]);
            var result = (ManagementBaseObject)service.InvokeMethod("StartService");

            Assert.Equal(0u, result["ReturnValue"]);
            Assert.True(ServiceControlManager.IsRunning("Zalrolin"));
        }

        [Fact]
        public void Process_CreatedByMethod_IsFoundByWhere()
        {
            var processes = WmiObjectProvider.CreateFromClassName(m_scope, "Win32_Process");
            var created = (ManagementBaseObject)processes.InvokeMethod("Create", new WmiPropertyValueCollection { { "CommandLine", "sleep 30" } });
            try
            {
                Assert.True(processes.CompareExchange($"Name = 'SLEEP' AND ParentProcessId = {Process.GetCurrentProcess().Id}"));
                Assert.Equal(created["ProcessId"], processes["ProcessId"]);
            }
            finally
            {
                Process.GetProcessById((int)(uint)created["ProcessId"]).Kill();
            }
        }

        [Fact]
        public void GetMethodInfo_ListsParameters()
        {
            var method = WmiBase.GetMethodInfo(m_scope, "Create", new ManagementPath("Win32_Process"));

            Assert.Equal(new[] { "CommandLine", "CurrentDirectory" }, method.InParameters.ToArray());
            Assert.Equal(new[] { "ProcessId", "ReturnValue" }, method.OutParameters.ToArray());
        }

        [Fact]
        public void Scope_PassedBySerialization_KeepsItsMachineAndAccount()
        {
            var machine = $@"\\{Dns.GetHostName()}\root\cimv2";
            var serializer = new NetDataContractSerializer();
            Func<ManagementScope, ManagementScope> passed = scope =>
            {
                var stream = new MemoryStream();
                serializer.WriteObject(stream, scope);
                stream.Position = 0;
                return (ManagementScope)serializer.ReadObject(stream);
            };

            Assert.Equal(machine, passed(new ManagementScope(machine)).Path.Path);
            var withAccount = passed(new ManagementScope(machine, new ConnectionOptions { Username = "operator" }));
            Assert.Equal(machine, withAccount.Path.Path);
            Assert.Equal("operator", withAccount.Options.Username);
        }

        [Fact]
        public void UnknownClass_IsRefused()
        {
            var provider = new WmiObjectProvider(m_scope, "Win32_NoSuchClass.Name=\"x\"");

            Assert.Equal(ManagementStatus.InvalidClass, Assert.Throws<ManagementException>(() => provider["Name"]).ErrorCode);
        }
    }
}

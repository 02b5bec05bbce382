using System;
using System.IO;
using System.Reflection;
using AmqpInstallHelperGui;
using BrideMex;
using InstallerInfra;
using InstallerInfra.ActionStep;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCD;
using Ixdavan.Zalrolin.Platform.VCD.VCloudRestClient;
using RabbitMQ.Client;
using VCloudDirectorStandIn;
using Xunit;

namespace BrideMex.Tests
{
    /// <summary>
    /// Each phase the wizard runs, through AmqpInstaller's own callbacks, against the vCloud
    /// Director stand-in, the local RabbitMQ broker (guest/guest on localhost:5672) and the netsh
    /// stand-in. With dialog boxes off, a result that would show a message throws it.
    /// </summary>
    public class AmqpInstallerPhaseTests : IDisposable
    {
        private const string c_vcdUser = "administrator";
        private const string c_vcdPassword = "vcd-secret";

        private readonly VCloudDirectorServer m_vcd = new VCloudDirectorServer(c_vcdUser, c_vcdPassword);
        private readonly AmqpInstallerData m_data;

        public AmqpInstallerPhaseTests()
        {
            InstallerGuiMessageBoxWrapper.s_allowDialogBoxes = false;
            m_data = new AmqpInstallerData
            {
                VcdIp = m_vcd.Address, VcdUserName = c_vcdUser, VcdPassword = c_vcdPassword,
                AmqpIp = "localhost", AmqpUserName = "guest", AmqpPassword = "guest", AmqpExchange = "bridemex-" + Guid.NewGuid().ToString("N")
            };
        }

        public void Dispose()
        {
            m_vcd.Dispose();
        }

        private NextPhaseDecision RunPhase(AmqpInstaller installer, string phase)
        {
            var method = typeof(AmqpInstaller).GetMethod(phase, BindingFlags.Instance | BindingFlags.NonPublic);
            return ((ActionPhaseResult)method.Invoke(installer, new object[] { m_data })).Evaluate();
        }

        [Fact]
        public void ConnectWithGoodCredentialsContinues()
        {
            Assert.Equal(NextPhaseDecision.Continue, RunPhase(new AmqpInstaller(), "ConnectToVcdImpl"));
        }

        [Fact]
        public void ConnectWithWrongPasswordShowsTheCredentialsError()
        {
            m_data.VcdPassword = "wrong";
            var error = Assert.Throws<Exception>(() => RunPhase(new AmqpInstaller(), "ConnectToVcdImpl"));
            Assert.Contains($"with username '{c_vcdUser}'. Please verify the credentials are correct.", error.Message);
        }

        [Fact]
        public void ConnectAsksBeforeAddingAnotherAmqpWhenOneIsConfigured()
        {
            var amqpConfigure = new AMQPConfigure.AMQPConfigure();
            amqpConfigure.ConnectToVCD(m_vcd.Address, c_vcdUser, c_vcdPassword);
            amqpConfigure.ConfigureAMQPInsideVCD("amqp.example", 5672, "/", "guest", "guest", "systemExchange");

            var question = Assert.Throws<Exception>(() => RunPhase(new AmqpInstaller(), "ConnectToVcdImpl"));
            Assert.Contains("already has AMQP configured", question.Message);
        }

        [Fact]
        public void ConfigureAmqpInsideVcdStoresTheBrokerSettings()
        {
            var installer = new AmqpInstaller();
            Assert.Equal(NextPhaseDecision.Continue, RunPhase(installer, "ConnectToVcdImpl"));
            m_data.AmqpPort = 5673;
            Assert.Equal(NextPhaseDecision.Continue, RunPhase(installer, "ConfigureAMQPInsideVCD"));

            var amqpConfigure = new AMQPConfigure.AMQPConfigure();
            amqpConfigure.ConnectToVCD(m_vcd.Address, c_vcdUser, c_vcdPassword);
            Assert.True(amqpConfigure.IsAMQPConfigured());
            var client = new VCloudClient(new VCDProxyConfiguration(m_vcd.Address, c_vcdUser, c_vcdPassword, "", "", true), new VCDRestClient());
            client.Initialize();
            client.Login();
            var settings = client.GetAmqpSettings();
            Assert.Equal(("localhost", 5673, "/", "guest", m_data.AmqpExchange),
                         (settings.AmqpHost, settings.AmqpPort, settings.AmqpVHost, settings.AmqpUsername, settings.AmqpExchange));
        }

        [Fact]
        public void AddExchangeDeclaresADurableFanoutExchangeThatASecondRunFinds()
        {
            var installer = new AmqpInstaller();
            Assert.Equal(NextPhaseDecision.Continue, RunPhase(installer, "AddAnExchangeToAMQP"));
            Assert.Equal(NextPhaseDecision.Continue, RunPhase(installer, "AddAnExchangeToAMQP"));

            using (var connection = new ConnectionFactory { HostName = "localhost", UserName = "guest", Password = "guest" }.CreateConnection())
            using (var model = connection.CreateModel())
            {
                model.ExchangeDeclarePassive(m_data.AmqpExchange);
                // The broker refuses a redeclaration whose type or durability differ.
                model.ExchangeDeclare(m_data.AmqpExchange, "fanout", durable: true, autoDelete: false, null);
                model.ExchangeDelete(m_data.AmqpExchange);
            }
        }

        [Fact]
        public void AddExchangeWithWrongBrokerPasswordSendsTheUserBack()
        {
            m_data.AmqpPassword = "wrong";
            var error = Assert.Throws<Exception>(() => RunPhase(new AmqpInstaller(), "AddAnExchangeToAMQP"));
            Assert.Contains("Unable to create AMQP exchange when connecting to AMQP server at localhost:5672", error.Message);
        }

        [Fact]
        public void OpenFirewallPortAsksNetshForAnInboundRule()
        {
            var rulesFile = Path.GetTempFileName();
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("NETSH_RULES_FILE", rulesFile);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Firewall") + Path.PathSeparator + path);
            try
            {
                m_data.AmqpPort = 5673;
                Assert.Equal(NextPhaseDecision.Continue, RunPhase(new AmqpInstaller(), "OpenAmqpFirewallPort"));
                Assert.Equal("name=Ixdavan Virtual Replication dir=in action=allow protocol=TCP localport=5673", File.ReadAllText(rulesFile).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(rulesFile);
            }
        }
    }
}

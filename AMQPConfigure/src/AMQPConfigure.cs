/*
 * Connects to a vCloud Director server through a REST client, then reads or writes its AMQP broker
 * settings, and separately makes sure an exchange exists on a RabbitMQ broker. The constructor
 * sets process-wide TLS protocols and loads tweak files. ConnectToVCD must then succeed before
 * IsAMQPConfigured or ConfigureAMQPInsideVCD, because both use the client it stores.
 * AddAnExchangeToAMQP talks to the broker directly and needs no vCloud connection.
 */
using System;
using System.Net.Security;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using RabbitMQ.Client;
using Ixdavan.ApplicationServices.RolesAndPermissions.Exceptions;
using Ixdavan.Infra;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCD;
using Ixdavan.Zalrolin.Platform.VCD.VCloudRestClient;
using com.vmware.vcloud.api.rest.schema;

namespace AMQPConfigure
{
    public class AMQPConfigure
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Assigned by ConnectToVCD and null until then, so the settings methods need a prior
        /// connect.
        /// </summary>
        private VCloudClient m_restClient;
        private VCDProxyConfiguration m_vCDProxyConfiguration;

        public AMQPConfigure()
        {
            // Runs before any connection so the HTTPS calls in ConnectToVCD negotiate one of the
            // listed TLS versions; the setting applies to the whole process.
            SetTlsSecurityProtocols();
            InitTweaks();
        }

        public void ConnectToVCD(string vcloudIp, string username, string password)
        {
            string url = "https://" + vcloudIp;
            // Any failure during initialize or login, including network errors, is rethrown as a
            // credentials exception naming the host and username. The original exception is only
            // logged.
            try
            {
                VCDRestClient vcdRestClient = new VCDRestClient();
                m_vCDProxyConfiguration = new VCDProxyConfiguration(vcloudIp, username, password, "", "", true);
                m_restClient = new VCloudClient(m_vCDProxyConfiguration, vcdRestClient);
                s_logger.Info($"VCloud Rest Client - Trying to initialize to {url}");
                m_restClient.Initialize();
                s_logger.Info($"VCloud Rest Client - trying to log in {url} using api version: {m_restClient.Version}");
                m_restClient.Login();
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, $" vCloud Rest Client - Failed to initialize or connect {url} using api version: {m_restClient.Version}");
                throw new WrongCredentialsException(string.Format("Failed to initialize or connect to '{0}' with username '{1}'. Please verify the credentials are correct.", vcloudIp, username));
            }
        }

        private static void SetTlsSecurityProtocols()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }

        public bool IsAMQPConfigured()
        {
            try
            {
                AmqpSettingsType amqpSettingsType = m_restClient.GetAmqpSettings();
                // Settings count as configured only when the host is neither null nor empty; for
                // example, settings returned with host "" give false.
                if (amqpSettingsType != null && amqpSettingsType.AmqpHost != null && !amqpSettingsType.AmqpHost.Equals(""))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, "Exception while checking if already installed");
                return false;
            }
        }

        public bool ConfigureAMQPInsideVCD(string amqpHost, int amqpPort, string amqpVHost, string amqpUsername, string amqpPassword, string amqpExchange)
        {
            AmqpSettingsType amqpSettingsType = new AmqpSettingsType();
            amqpSettingsType.AmqpHost = amqpHost;
            amqpSettingsType.AmqpPort = amqpPort;
            amqpSettingsType.AmqpVHost = amqpVHost;
            amqpSettingsType.AmqpUsername = amqpUsername;
            amqpSettingsType.AmqpPassword = amqpPassword;
            amqpSettingsType.AmqpExchange = amqpExchange;
            m_restClient.UpdateAmqpSettings(amqpSettingsType);
            // Reads the settings back from the server, so the result reflects what was stored
            // rather than what was sent.
            return IsAMQPConfigured();
        }

        public bool AddAnExchangeToAMQP(string amqpHost, int amqpPort, string amqpVHost, string amqpUsername, string amqpPassword, string amqpExchange)
        {
            IConnection connection = new ConnectionFactory
            {
                HostName = amqpHost,
                Port = amqpPort,
                UserName = amqpUsername,
                Password = amqpPassword,
                VirtualHost = amqpVHost
            }.CreateConnection();
            try
            {
                IModel model = connection.CreateModel();
                // A passive declare only checks that the exchange exists and throws if it does
                // not. Any exception here, not only a missing exchange, leads to the catch.
                model.ExchangeDeclarePassive(amqpExchange);
                model.Close();
            }
            catch (Exception)
            {
                // A new channel is opened because the failed passive declare closes the first one.
                // The exchange is then declared as durable fanout that is not auto-deleted.
                IModel model2 = connection.CreateModel();
                model2.ExchangeDeclare(amqpExchange, "fanout", durable: true, autoDelete: false, null);
                model2.Close();
            }
            connection.Close();
            return true;
        }

        private void InitTweaks()
        {
            var processDirectory = EnvironmentUtils.GetProcessExecutableDirectoryName();
            // Both paths are built from the executable's directory, so tweaks load the same way
            // whatever the current working directory is.
            Tweaks.Load(processDirectory + "/tweaks.txt", processDirectory + "/tweaks_extension.txt");
        }
    }
}

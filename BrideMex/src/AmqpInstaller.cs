/*
 * Runs an installer that connects to VMware vCloud Director, opens the AMQP port in the local
 * firewall, creates an AMQP exchange and then registers that AMQP server inside vCloud Director.
 * Run hands these four steps as callbacks, plus a list of candidate local IP addresses, to
 * AmqpInstallerGuiFlow, which calls them with the user's entries. Each step wraps one call in
 * try/catch. It turns normal completion into Success and any exception into an OkAndBack result
 * whose message holds the failing address, username and exception text. Three of the steps share
 * one AMQPConfigure instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AMQPConfigure;
using AmqpInstallHelperGui;
using InstallerInfra.ActionStep;
using Ixdavan.Infra.Communication.Networking;
using Ixdavan.Infra.Win32;

namespace BrideMex
{
    public class AmqpInstaller
    {        
        /// <summary>
        /// Created once per installer, so any state ConnectToVCD leaves in it, such as the open
        /// connection, is what the exchange and configure steps later run against.
        /// </summary>
        private readonly AMQPConfigure.AMQPConfigure m_amqpConfigure;

        public AmqpInstaller()
        {
            m_amqpConfigure = new AMQPConfigure.AMQPConfigure();
        }

        public void Run()
        {
            // The steps go to the GUI flow as delegates, not calls; the flow decides when each one
            // runs and how its ActionPhaseResult is handled.
            AmqpInstallerGuiFlow.Run(ConnectToVcdImpl, OpenAmqpFirewallPort, AddAnExchangeToAMQP, ConfigureAMQPInsideVCD, GetPotentialIps());
        }

        private ActionPhaseResult ConnectToVcdImpl(AmqpInstallerData amqpInstallerData)
        {
            try
            {
                m_amqpConfigure.ConnectToVCD(amqpInstallerData.VcdIp, amqpInstallerData.VcdUserName, amqpInstallerData.VcdPassword);

                // An existing AMQP setup is not treated as an error; it becomes an OK/Cancel
                // question about adding another AMQP, rather than Success.
                if (m_amqpConfigure.IsAMQPConfigured())
                {
                    return
                        ActionPhaseResult.OkCancelWithMessage(
                            "VMware vCloud Director already has AMQP configured. Are you sure you want to continue and add an additional AMQP?");
                }
                return ActionPhaseResult.Success();
            }
            catch (Exception e)
            {
                // Catches both connection failures and failures of the IsAMQPConfigured check. The
                // message names the IP and username but leaves out the password.
                return ActionPhaseResult.OkAndBack("Error connecting to VMware vCloud Director at " + amqpInstallerData.VcdIp +
                                                   " with username " + amqpInstallerData.VcdUserName + ". Please verify the server address and credentials. Error was: " + e.Message);
            }
            
        }

        private ActionPhaseResult OpenAmqpFirewallPort(AmqpInstallerData amqpInstallerData)
        {
            try
            {
                // Only the single port the user entered is opened, under this rule name.
                var firewallController = new FirewallController("Ixdavan Virtual Replication");
                firewallController.OpenPorts(new int[] { amqpInstallerData.AmqpPort });
                return ActionPhaseResult.Success();
            }
            catch (Exception e)
            {
                return ActionPhaseResult.OkAndBack("Failed opening firewall ports : " + e.Message);
            }

        }

        private ActionPhaseResult AddAnExchangeToAMQP(AmqpInstallerData amqpInstallerData)
        {
            try
            {
                m_amqpConfigure.AddAnExchangeToAMQP(amqpInstallerData.AmqpIp, amqpInstallerData.AmqpPort, amqpInstallerData.AmqpvHost,
                                                  amqpInstallerData.AmqpUserName,
                                                  amqpInstallerData.AmqpPassword, amqpInstallerData.AmqpExchange);
                return ActionPhaseResult.Success();
            }
            catch (Exception e)
            {
                return
                      ActionPhaseResult.OkAndBack(string.Format("Unable to create AMQP exchange when connecting to AMQP server at {0}:{1} ",
                                                                    amqpInstallerData.AmqpIp , amqpInstallerData.AmqpPort) +
                        "with username " + amqpInstallerData.AmqpUserName + ". Please verify the server address and the credentials. " +
                        "Error was: " + e.Message);
            }
        }

       
        private ActionPhaseResult ConfigureAMQPInsideVCD(AmqpInstallerData amqpInstallerData)
        {
            try
            {
                m_amqpConfigure.ConfigureAMQPInsideVCD(amqpInstallerData.AmqpIp, amqpInstallerData.AmqpPort, amqpInstallerData.AmqpvHost,
                                                     amqpInstallerData.AmqpUserName,
                                                   amqpInstallerData.AmqpPassword, amqpInstallerData.AmqpExchange);
                return ActionPhaseResult.Success();
            }
            catch (Exception e)
            {
                return ActionPhaseResult.OkAndBack("Error configuring VMware vCloud Director : " + e.Message);
            }

        }

        /// <summary>
        /// The enumerable is turned into a List because the GUI flow takes a List&lt;string&gt;.
        /// </summary>
        static private List<string> GetPotentialIps()
        {
            return LocalNetworking.GetPotentialLocalIPAddresses().ToList();
        }

    }
}

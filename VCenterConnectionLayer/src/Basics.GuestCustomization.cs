/*
 * Talks to vCenter through m_basicsConnector and reshapes its results and inputs for callers. For
 * a host, it reads the datastores offered by an environment browser and turns them into
 * HostDatastoreProvision records. It polls a VM's config until VMware Tools reports a version. It
 * builds a Linux guest customization spec from ReIpSettings, with one adapter mapping per NIC and
 * one merged DNS list, then runs the customize task. It passes guest file attribute changes
 * straight to the connector. All of these share the static logger and the connector.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using Vim25Api;
using PbmApi;
using Ixdavan.Infra;
using Ixdavan.Infra.Concurrency;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.Utils;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter.Configuration;

namespace VCenterConnectionLayer
{
    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger(0);

        private static readonly string[] s_vmEntityFields = new[]
        {
            "name", "parent", "resourcePool", "runtime", "summary", "config", "guest", "layoutEx", "parentVApp"
        };

        #region Storage

        /// <summary>
        /// WebClient has no timeout setting of its own, so this subclass sets the timeout in
        /// milliseconds on each request it creates.
        /// </summary>
        private class MyWebClient : WebClient
        {
            private readonly int m_timeoutMs;

            public MyWebClient(int timeoutMs)
            {
                m_timeoutMs = timeoutMs;
            }

            protected override WebRequest GetWebRequest(Uri uri)
            {
                WebRequest webRequest = base.GetWebRequest(uri);
                webRequest.Timeout = m_timeoutMs;

                return webRequest;
            }
        }

        /// <summary>
        /// Any exception is logged as a warning and swallowed. The caller then gets whatever was
        /// added before the failure, which is an empty list if the query itself failed.
        /// </summary>
        public List<HostDatastoreProvision> QueryConfigTarget(ManagedObjectReference environmentBrowser, ManagedObjectReference host)
        {
            var ret = new List<HostDatastoreProvision>();

            try
            {
                ConfigTarget confTarget = m_basicsConnector.QueryConfigTarget(environmentBrowser, host);
                // If confTarget.datastore is null, this foreach throws inside the try, and the
                // method returns an empty list.
                foreach (VirtualMachineDatastoreInfo datastoreInfo in confTarget.datastore)
                {
                    string vccommit = $"Host:{host.Value}; Datastore:{datastoreInfo.datastore.datastore.Value};DatastoreType:{datastoreInfo.datastore.type};Datastore Name:{datastoreInfo.name};Acceleration:{datastoreInfo.vStorageSupport}";
                    s_logger.Info(NonFormattableString.Create(vccommit), "QueryConfigTarget");

                    VStorageSupport vStorageSupport;
                    // Enum.TryParse is case-sensitive by default here, so the vStorageSupport text
                    // must match an enum name exactly. Null or unknown text becomes NOT_SUPPORTED.
                    ret.Add(new HostDatastoreProvision(
                        datastoreInfo.datastore.datastore,
                        datastoreInfo.datastore.type,
                        datastoreInfo.name,
                        Enum.TryParse(datastoreInfo.vStorageSupport, out vStorageSupport) ? vStorageSupport : VStorageSupport.NOT_SUPPORTED
                    ));
                }
            }
            catch (Exception e)
            {
                s_logger.Warn(e, NonFormattableString.Create("Error occurred"), "QueryConfigTarget");
            }

            return ret;
        }

        #endregion Storage

        #region Vm

        /// <summary>
        /// Logs the current version once, then re-reads the config on every poll. The timeout is in
        /// minutes and the retry interval in seconds, and both are handed to TimeUtils.WaitUntil.
        /// </summary>
        public void WaitForVmtoolsVersionToAppear(ManagedObjectReference vmMor, int vcenterVmToolsAvailabilityTimeoutInMinutes, int vcenterVmToolsAvailabilityRetryInervalInSec)
        {
            VirtualMachineConfigInfo vmConfig = GetVmConfigInfo(vmMor);
            s_logger.Info($"VM:{vmMor.Value} has vmtools version: {vmConfig.tools?.toolsVersion}");

            TimeUtils.WaitUntil(() =>
                {
                    vmConfig = GetVmConfigInfo(vmMor);
                    s_logger.Info($"VM:{vmMor.Value} has vmtools version: {vmConfig.tools?.toolsVersion}");

                    // A version of 0 counts as not yet present, as does a missing tools block.
                    return vmConfig.tools?.toolsVersion != null && vmConfig.tools.toolsVersion > 0;
                }, 
                "Wait for vmtools version appear", vcenterVmToolsAvailabilityTimeoutInMinutes, vcenterVmToolsAvailabilityRetryInervalInSec);
        }

        /// <summary>
        /// Returns true once CustomizeVM_Task returns. A VMwareFaultException goes to
        /// HandleVMwareFault, and if that returns, the result is false. Any other exception is
        /// logged and rethrown wrapped in VMBasicsException.
        /// </summary>
        public bool ChangeLinuxMachineIp(ManagedObjectReference vmMor, ReIpSettings reIpSettings, int timeoutInSeconds)
        {
            try
            {
                var customSpec = new CustomizationSpec();

                customSpec.identity = new CustomizationLinuxPrep
                {
                    domain = reIpSettings.Domain,
                    hostName = new CustomizationFixedName {name = reIpSettings.HostName}
                };

                // Mappings follow the order of reIpSettings.Nics, one per NIC.
                customSpec.nicSettingMap = PrepareNicParams(reIpSettings);

                customSpec.globalIPSettings = new CustomizationGlobalIPSettings
                {
                    dnsServerList = GetAllDnsServer(reIpSettings), 
                    dnsSuffixList = reIpSettings.DnsSuffixList.ToArray()
                };

                m_basicsConnector.CustomizeVM_Task(vmMor, customSpec, timeoutInSeconds);

                return true;
            }
            catch (VMwareFaultException e)
            {
                HandleVMwareFault(string.Format("Failed to customize vm {0}", vmMor), e);
            }
            catch (Exception e)
            {
                string cause = string.Format("Failed to customize {0}", vmMor);
                s_logger.Error(e, NonFormattableString.Create(cause), "ChangeLinuxMachineIp");
                throw new VMBasicsException(cause, e);
            }

            return false;
        }

        /// <summary>
        /// Replaces any profiles already on the disk spec with a single profile that points at the
        /// given policy's unique id.
        /// </summary>
        private void AddStoragePolicyToAttachDiskSpec(VirtualDeviceConfigSpec diskSpecs, PbmProfile defaultEncryptionSp)
        {
            var virtualMachineDefinedProfileSpec = new VirtualMachineDefinedProfileSpec
            {
                profileId = defaultEncryptionSp.profileId.uniqueId
            };

            diskSpecs.profile = new[] { virtualMachineDefinedProfileSpec };
        }

        private CustomizationAdapterMapping[] PrepareNicParams(ReIpSettings reIpSettings)
        {
            var result = new List<CustomizationAdapterMapping>();
            foreach (NetworkCardParameters nic in reIpSettings.Nics)
            {
                var adapMapping = new CustomizationAdapterMapping {adapter = new CustomizationIPSettings()};

                // A DHCP NIC gets only the DHCP generator, with no mask or gateway. A static NIC
                // gets a fixed IP, its subnet mask and exactly one gateway.
                if (nic.DHCP)
                {
                    adapMapping.adapter.ip = new CustomizationDhcpIpGenerator();
                }
                else
                {
                    adapMapping.adapter.ip = new CustomizationFixedIp {ipAddress = nic.IpAddress};
                    adapMapping.adapter.subnetMask = nic.SubnetMask;
                    adapMapping.adapter.gateway = new[] {nic.DefaultGateway};
                }

                result.Add(adapMapping);
            }

            return result.ToArray();
        }

        private string[] GetAllDnsServer(ReIpSettings reIpSettings)
        {
            var result = new List<string>();

            foreach (NetworkCardParameters nic in reIpSettings.Nics)
            {
                if (!string.IsNullOrEmpty(nic.PrimaryDns))
                {
                    result.AddRange(nic.PrimaryDns.Split(',').Select(ip => ip.Trim()));
                }
                if (!string.IsNullOrEmpty(nic.SecondaryDns))
                {
                    result.AddRange(nic.SecondaryDns.Split(',').Select(ip => ip.Trim()));
                }
            }
            // The logged list is taken before de-duplication, so it may show repeats.
            s_logger.Info($"Dns Server List: {result.ListAsString(";")}");
            // The set removes duplicates, so the returned order is whatever order the set
            // enumerates in.
            return result.ToHashSet().ToArray();
        }

        private enum VMPowerOps
        {
            On,
            Off,
            Suspend,
            Reset
        }

        #endregion Vm

        #region GuestOS

        #region FileGuestOsBasics

        /// <summary>
        /// Maps SOAP fault names to this layer's exception types. The last entry uses a fixed key
        /// rather than a fault name.
        /// </summary>
        private static readonly Dictionary<string, Type> s_soapFaultsToExceptions = new Dictionary<string, Type>
        {
            {"NotAuthenticatedFault", typeof(VMBasicsSessionNotAuthenticatedException)},
            {"ManagedObjectNotFoundFault", typeof(VMBasicsObjectNotFoundException)},
            {"default_exception_key", typeof(VMBasicsException)}
        };

        #endregion FileGuestOsBasics

        /// <summary>
        /// No wrapping here, so any exception from the connector reaches the caller unchanged.
        /// </summary>
        public void ChangeFileAttributesInGuest(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath, GuestPosixFileAttributes guestFileAttributes)
        {
            m_basicsConnector.ChangeFileAttributesInGuest(vmMor, auth, guestFilePath, guestFileAttributes);
        }

        #endregion
    }
}

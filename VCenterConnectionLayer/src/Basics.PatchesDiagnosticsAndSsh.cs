/*
 *   FILE: Basics.cs
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using Vim25Api;
using VCenterConnectionLayer.Lock;
using Ixdavan.Infra;
using Ixdavan.Infra.Communication.ServicePoint;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Infra.Log;
using HostServicePolicy = Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor.HostServicePolicy;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// The class basically enables connection to VMware by constructing
    /// and passes this object to WMVDestination when required.
    /// </summary>
    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        /// <summary>
        /// Returns the info of the vcenter alarms whose overall status is red
        /// </summary>
        /// <returns></returns>
        public List<AlarmInfo> GetVcAlarmsOnInfo()
        {
            // Only alarm states whose overall status is red are kept; yellow, green and gray
            // alarms are excluded, and several red states that point at the same alarm each add
            // their reference.
            var vcAllAlarms = m_basicsConnector.GetAlarmState();
            var alarmsMor = new List<ManagedObjectReference>();
            for (int i = 0; i < vcAllAlarms.Length; i++)
            {
                var alarm = vcAllAlarms[i];
                if (alarm.overallStatus == ManagedEntityStatus.red)
                {
                    alarmsMor.Add(alarm.alarm);
                }
            }

            // The property fetch runs only when at least one red alarm was found, so an empty list
            // is returned without a server round trip.
            if (alarmsMor.Count > 0)
            {
                var alarmInfoArray = GetObjectsProperty<AlarmInfo>(alarmsMor, "info");
                return alarmInfoArray.ToList();
            }

            return new List<AlarmInfo>();
        }

        /// <summary>
        /// Returns the vcenter alarms info
        /// </summary>
        /// <returns></returns>
        public List<AlarmInfo> GetVcAlarmsInfo()
        {
            var vcAllAlarms = m_basicsConnector.GetAlarmState();
            // The projection is lazy and is enumerated only inside GetObjectsProperty, which
            // happens only when at least one alarm state exists.
            var alarmsMor = vcAllAlarms.Select(state => state.alarm);
            if (vcAllAlarms.Length > 0)
            {
                var alarmInfoArray = GetObjectsProperty<AlarmInfo>(alarmsMor, "info");
                return alarmInfoArray.ToList();
            }

            return new List<AlarmInfo>();
        }

        /// <summary>
        /// Builds an enabled alarm that turns red when the on event fires and green when the off
        /// event fires; the returned reference comes from the connector's create call.
        /// </summary>
        public ManagedObjectReference CreateAlarm(string onEventId, string offEventId, string name, string description, AlarmAction action)
        {
            var onEventAlarm = new EventAlarmExpression();
            onEventAlarm.eventTypeId = onEventId;
            // EventEx is the extensible vSphere event type, so matching is done by the custom
            // eventTypeId rather than by a built-in event class.
            onEventAlarm.eventType = "vim.event.EventEx";
            onEventAlarm.status = ManagedEntityStatus.red;

            var offEventAlarm = new EventAlarmExpression();
            offEventAlarm.eventTypeId = offEventId;
            offEventAlarm.eventType = "vim.event.EventEx";
            offEventAlarm.status = ManagedEntityStatus.green;

            // Wrapping both expressions in an OR lets either event drive the alarm, each setting
            // its own status.
            var or = new OrAlarmExpression();
            or.expression = new AlarmExpression[] { onEventAlarm, offEventAlarm };

            var alarm = new AlarmSpec();
            alarm.expression = or;
            alarm.name = name;
            alarm.description = description;
            alarm.enabled = true;

            // With a null action the spec's action stays unset and the alarm only changes status.
            if (action != null)
            {
                alarm.action = action;
            }

            s_logger.Info("about to create alarm in vc. name={0} description={1} ", name, description);
            return m_basicsConnector.CreateAlarm(alarm);
        }

        public void UnregisterPlugin()
        {
            m_basicsConnector.UnregisterPlugin();
        }

        public bool IsPluginInstalled()
        {
            var extension = m_basicsConnector.FindExtension();
            return extension != null;
        }

        public string GetInstalledPluginUrl()
        {
            var extension = m_basicsConnector.FindExtension();
            // Returns null both when no extension is found and when it has no server array.
            if (extension?.server == null)
            {
                return null;
            }

            if (!extension.server.Any())
            {
                return null;
            }

            // Only the first server entry's URL is reported; any further entries are ignored.
            var hostNetwork = extension.server.First();
            return hostNetwork.url;
        }

        /// <summary>
        /// Installs a patch into ESX using installHostPatch
        /// </summary>
        /// <param name="hostMor"></param>
        /// <param name="offlineBundleUrl"></param>
        public void InstallPatch(ManagedObjectReference hostMor, string offlineBundleUrl)
        {
            // The bundle URL is passed with null VIB and metadata URLs, so each of those arrays
            // holds a single null element.
            InstallUpdate(hostMor, offlineBundleUrl, null, null, "--nodeps --nosigcheck");
        }

        public void InstallVib(ManagedObjectReference hostMor, string vibUrl)
        {
            // Unlike a bundle install, the VIB path passes a result handler that inspects the
            // task's XML result and can throw on failure.
            InstallUpdate(hostMor, null, vibUrl, null, "--nosigcheck", VibInstallationResultHandler);
        }

        /// <summary>
        /// Resolves the host's patch manager, wraps each URL in a one-element array and runs the
        /// install task while holding the per-host patch manager lock, so patch operations on the
        /// same host run one at a time.
        /// </summary>
        private void InstallUpdate(ManagedObjectReference hostMor, string offlineBundleUrl, string vibUrl, string metadataUrl, string cmdOption, Action<object> resultHander = null)
        {
            HostConfigManager hostConfigManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            ManagedObjectReference hostPatchManagerMor = hostConfigManager.patchManager;

            HostPatchManagerPatchManagerOperationSpec installPatchOperation = new HostPatchManagerPatchManagerOperationSpec();
            // The option string is passed through unchanged as the patch manager's command
            // options.
            installPatchOperation.cmdOption = cmdOption;

            string[] metadataUrals = { metadataUrl };
            string[] offlineBundleUrls = { offlineBundleUrl };
            string[] vibUrls = { vibUrl };

            s_logger.Info($"Waiting for patch manager lock: host = {hostMor.Value}");

            // The lock key is the host's managed object id, so installs on different hosts can
            // proceed in parallel.
            m_patchManagerLock.RunWithLock(hostMor.Value, () =>
            {
                s_logger.Info($"Acquired for patch manager lock: host = {hostMor.Value}");
                try
                {
                    m_basicsConnector.InstallHostPatchV2_Task(resultHander, hostPatchManagerMor, metadataUrals, offlineBundleUrls, vibUrls, installPatchOperation);
                }
                catch (VMwareFaultException VMFault)
                {
                    HandleVMwareFault("Failed to add patch to host " + hostMor.Value, VMFault);
                }
                catch (Exception e)
                {
                    Error(e, "Failed to add patch to host {0}", hostMor.Value);
                }
                // This log line runs after the try block, so it is reached whenever the error
                // helpers return instead of throwing.
                s_logger.Info("Succeeded to add patch to host {0}", hostMor.Value);
            });
        }


        /// <summary>
        /// Used as the result callback of a VIB install; a missing or unparsable result is only
        /// logged as a warning, and success, a stateless host and an already installed VIB all
        /// return quietly.
        /// </summary>
        private static void VibInstallationResultHandler(object resultXml)
        {
            var result = resultXml as HostPatchManagerResult;
            if (result == null)
            {
                s_logger.Warn("Vib installation task has returned en empty result. Possibly the installation has failed");
                return;
            }

            XDocument errorDoc;
            try
            {
                // A parse failure is treated as an unknown outcome and logged, not thrown.
                errorDoc = XDocument.Parse(result.xmlResult);
            }
            catch (Exception)
            {
                s_logger.Warn("failed to parse vib installation task result XML. Possibly the installation has failed");
                return;
            }
            
            // The result document counts as a success when its root has no error element.
            var errorNode = errorDoc.Root.Element("error");
            if (errorNode == null)
            {
                // all is well
                return;
            }
            else if (DoesErrorCodeIndicateStatelessHost(errorNode))
            {
                s_logger.Info("The Vib has been installed on a stateless host. It will be removed upon host restart");
                return;
            }
            else if (VibAlreadyInstalled(errorNode))
            {
                s_logger.Info("The Vib already been installed.");
                return;
            }

            // Any other error element becomes a VibException; its message carries the error text
            // and the error code, or an empty code when the errorCode element is missing.
            var errorCodeNode = GetErrorCode(errorNode);
            var errorCode = errorCodeNode?.Value;
            var exception = new VibException($"Vib installation has failed. Error Xml: {errorNode.Value} Error code: {errorCode}");
            s_logger.Error(exception, "Please refer to the logs on the ESXi machine at /var/log/ixdavan_vib_<vib_name>.log and /var/log/esxupdate.log for more information");
            // The exception is logged first and then rethrown, so the caller of the install task
            // sees the failure.
            throw exception;
        }

        private static bool VibAlreadyInstalled(XElement errorNode)
        {
            var errorCodeNode = GetErrorCode(errorNode);
            // A missing errorCode element counts as not installed, so such errors fall through to
            // the exception path.
            return errorCodeNode != null && errorCodeNode.Value == c_vibInstallationUnchangedHostErrorCode;
        }

        private static XElement GetErrorCode(XContainer errorNode)
        {
            // Only a direct child named errorCode is read; deeper elements are not searched.
            return errorNode.Element("errorCode");
        }

        private static bool DoesErrorCodeIndicateStatelessHost(XElement errorNode)
        {
            var errorCodeNode = GetErrorCode(errorNode);

            // This is compared against a fixed code so that installs on hosts that lose the VIB on
            // reboot are logged instead of failing.
            return errorCodeNode != null && errorCodeNode.Value == c_vibInstallationOnStatelessHostErrorCode;
        }

        /// <summary>
        /// Queries the patches installed on ESX
        /// </summary>
        /// <param name="hostMor"></param>
        /// <returns>An array of installed patch bulletin ids or null in case of an error</returns>
        public IEnumerable<string> QueryPatch(ManagedObjectReference hostMor)
        {
            // Takes the same lock as install and uninstall, so a query never overlaps a patch
            // change on the same host.
            HostConfigManager hostConfigManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            ManagedObjectReference hostPatchManagerMor = hostConfigManager.patchManager;

            HostPatchManagerPatchManagerOperationSpec hostPatchManagerPatchManagerOperationSpec = new HostPatchManagerPatchManagerOperationSpec();

            s_logger.Info(FormattableStringFactory.Create("Waiting for patch manager lock: host = {0}", hostMor.Value));

            return m_patchManagerLock.RunWithLock(hostMor.Value, () =>
            {
                s_logger.Info(FormattableStringFactory.Create("Acquired for patch manager lock: host = {0}", hostMor.Value));
                try
                {
                    // The task's info is read right after this call, and its result is cast to
                    // HostPatchManagerResult, which throws if the result has another type.
                    var queryHostPatchTask = m_basicsConnector.QueryHostPatch_Task(hostPatchManagerMor,
                        hostPatchManagerPatchManagerOperationSpec);
                    var taskInfo = GetDynamicProperty<TaskInfo>(queryHostPatchTask, "info");
                    var taskResult = (HostPatchManagerResult)taskInfo.result;
                    // ASCII encoding turns any non-ASCII character in the XML into a question mark
                    // before parsing.
                    var resultBytes = Encoding.ASCII.GetBytes(taskResult.xmlResult);
                    using (var xmlStream = new MemoryStream(resultBytes))
                    {
                        // XDocument.Load reads the whole stream into memory, so the lazy query
                        // below still works after the stream and the lock have been released.
                        var resultXml = XDocument.Load(xmlStream);
                        // Only id elements whose direct parent is a bulletin element are returned;
                        // for example, an id inside a bulletin yields its text, while an id under
                        // any other parent is skipped.
                        var bulletins =
                            resultXml.Descendants("id")
                                .Where(bulletin => bulletin.Parent != null && bulletin.Parent.Name == "bulletin")
                                .Select(bulletin => bulletin.Value);

                        return bulletins;
                    }
                }
                catch (VMwareFaultException VMFault)
                {
                    HandleVMwareFault("Failed to add patch to host " + hostMor.Value, VMFault);
                }
                catch (Exception e)
                {
                    Error(e, "Failed to add patch to host {0}", hostMor.Value);
                }

                s_logger.Info("Succeeded to get patch information from  host {0}", hostMor.Value);
                // Null is returned only when an error helper returns instead of throwing; callers
                // must handle null as well as an empty sequence.
                return null;
            });
        }

        public void UninstallPatch(ManagedObjectReference hostMor, string bulletinId)
        {
            HostConfigManager hostConfigManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            ManagedObjectReference hostPatchManagerMor = hostConfigManager.patchManager;

            HostPatchManagerPatchManagerOperationSpec hostPatchManagerPatchManagerOperationSpec = new HostPatchManagerPatchManagerOperationSpec();
            // Removes a single bulletin per call by wrapping the id in a one-element array.
            string[] bulletinIds = { bulletinId };

            s_logger.Info(FormattableStringFactory.Create("Waiting for patch manager lock: host = {0}", hostMor.Value));

            // Uses the same per-host lock as the install and query methods.
            m_patchManagerLock.RunWithLock(hostMor.Value, () =>
            {
                s_logger.Info(FormattableStringFactory.Create("Acquired for patch manager lock: host = {0}", hostMor.Value));
                try
                {
                    m_basicsConnector.UninstallHostPatch_Task(hostPatchManagerMor, bulletinIds,
                        hostPatchManagerPatchManagerOperationSpec);
                }
                catch (VMwareFaultException VMFault)
                {
                    HandleVMwareFault("Failed to remove patch from host " + hostMor.Value, VMFault);
                }
                catch (Exception e)
                {
                    Error(e, "Failed to remove patch from host {0}", hostMor.Value);
                }
                s_logger.Info("Succeeded to remove patch from host {0}", hostMor.Value);
            });
        }

        public void UpdateModuleOptionsString(ManagedObjectReference hostMor, string moduleName, string moduleOptionsString)
        {
            // Unlike the patch operations, the kernel module update is not run under the patch
            // manager lock.
            HostConfigManager hostConfigManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            ManagedObjectReference hostKernelModuleSystemMor = hostConfigManager.kernelModuleSystem;

            try
            {
                m_basicsConnector.UpdateModuleOptionString(hostKernelModuleSystemMor, moduleName, moduleOptionsString);
            }
            catch (VMwareFaultException VMFault)
            {
                HandleVMwareFault("Failed to update module options module=" + moduleName
                            + " options=" + moduleOptionsString
                            + " host=" + hostMor.Value, VMFault);
            }
            catch (Exception e)
            {
                Error(e, "Failed to update module options module={0} options={1} host={2}", moduleName, moduleOptionsString, hostMor.Value);
            }
            s_logger.Info("Succeeded to to update module options string {0}", hostMor.Value);
        }

        /// <summary>
        /// Returns null after reporting the error, if the error helper returns.
        /// </summary>
        public DiagnosticManagerLogDescriptor[] QueryDescriptions(ManagedObjectReference hostMor)
        {
            try
            {
                return m_basicsConnector.VimQueryDescriptions(hostMor);
            }
            catch (Exception e)
            {
                Error(e, "Failed to get get diagnostics descriptions of file");
                return null;
            }
        }

        public VirtualMachineConfigOptionDescriptor[] VirtualMachineConfigOptionDescriptor(ManagedObjectReference vmMoref)
        {
            // The reference is declared outside the try so the catch can log it; it is still null
            // when the first property fetch fails, hence the null-conditional access.
            ManagedObjectReference environmentBrowser = null;
            try
            {
                environmentBrowser = m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(vmMoref, "environmentBrowser");
                return m_basicsConnector.QueryConfigOptionDescriptor(environmentBrowser);
            }
            catch (Exception e)
            {
                s_logger.Error(e, FormattableStringFactory.Create("Failed to get VirtualMachineConfigOptionDescriptor with environmentBrowser={0} for VM: {1}", environmentBrowser?.Value, vmMoref?.Value));
                return null;
            }
        }

        /// <summary>
        /// Generates log bundles for the hosts in the map, and for vCenter when a vCenter path is
        /// given, waits for the task, then downloads each bundle URL to its mapped file and returns
        /// only the files actually written.
        /// </summary>
        public IEnumerable<string> GetDiagnosticBundle(Dictionary<ManagedObjectReference, string> morToOutputFile, string optionalVcenterLogsPath)
        {
            // A non-null vCenter path is what asks the server to include vCenter's own logs in the
            // bundle task.
            bool includeDefault = optionalVcenterLogsPath != null;

            var taskMor = m_basicsConnector.GenerateLogBundles_Task(morToOutputFile, includeDefault);
            WaitForTask(taskMor);

            TaskInfo taskInfo = m_basicsConnector.GetDynamicProperty<TaskInfo>(taskMor, "info");
            if (taskInfo.result == null)
            {
                Error("failed to get diagnostics bundle.");
            }

            // A null result casts to null without error and is caught by the check below, which
            // returns an empty list.
            DiagnosticManagerBundleInfo[] bundleInfoArray = (DiagnosticManagerBundleInfo[])taskInfo.result;
            if (bundleInfoArray == null)
            {
                Error("failed to get diagnostics bundle (2).");
                return new List<string>();
            }

            var actualCopyArray = new List<string>();

            foreach (DiagnosticManagerBundleInfo bundleInfo in bundleInfoArray)
            {
                string outputFile;
                ManagedObjectReference bundleHostMor = null;
                // Bundles are told apart by their system reference: null is vCenter, anything else
                // must match a host in the map.
                if (bundleInfo.system == null)
                {
                    // this means we are dealing with the vcenter node
                    if (optionalVcenterLogsPath == null)
                    {
                        Error("received info for unknown entity");
                        continue;
                    }
                    outputFile = optionalVcenterLogsPath;
                }
                else
                {
                    bundleHostMor = bundleInfo.system;
                    // Matching by type and value rather than by reference lets a server-returned
                    // reference find the caller's dictionary key, which is then used for the
                    // lookup below.
                    var host = morToOutputFile.Keys.FirstOrDefault(m => m.type.Equals(bundleHostMor.type) && m.Value.Equals(bundleHostMor.Value));
                    if (host == null)
                    {
                        // Bundles for hosts not in the map are reported and skipped, and the
                        // remaining bundles are still copied.
                        Error("received info for unknown host " + bundleHostMor);
                        continue;
                    }

                    outputFile = morToOutputFile[host];
                }

                var url = bundleInfo.url;

                try
                {
                    s_logger.Info("copying diagnostics bundle from {0}", url);

                    if (bundleHostMor != null)
                    {
                        // Host bundle URLs may contain a star path segment, which is replaced by
                        // the host's name as read from the server.
                        if (url.Contains(@"/*/"))
                        {
                            s_logger.Info("Replacing URL wild card with host name");
                            var hostName = m_basicsConnector.GetDynamicProperty<string>(bundleHostMor, "name");
                            url = url.Replace(@"/*/", @"/" + hostName + @"/");
                            s_logger.Info("Actual url is {0}", url);
                        }
                    }
                    else
                    {
                        // The vCenter bundle URL may use a star host before the port; it is
                        // replaced by the address derived from the connection URL.
                        if (url.Contains(@"*:"))
                        {
                            var vcHostName = GetVcenterHostName();

                            s_logger.Info("Replacing URL wild card with vc address");
                            url = url.Replace(@"*:", vcHostName + @":");
                            s_logger.Info("Actual url is {0}", url);
                        }
                    }

                    // The host name is read from the URL after the wildcard is replaced, so it
                    // names the machine actually contacted; an invalid URL makes Uri throw, which
                    // the catch below handles.
                    var hostname = GetHostNameFromUrl(url);
                    CertificatesTrustManager.IgnoreCertificateProblemsOnHost(hostname);

                    var request = (HttpWebRequest)WebRequest.Create(url);
                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse())
                    {
                        var responseStream = httpWebResponse.GetResponseStream();
                        // Append mode keeps existing file content, so bytes are added after
                        // anything already in the output file.
                        using (var fileStream = new FileStream(outputFile, FileMode.Append, FileAccess.Write))
                        {
                            // The body is copied in 100000-byte chunks until Read returns zero,
                            // which marks the end of the stream.
                            var buffer = new byte[100000];
                            var bytesWritenTotal = 0;
                            while (true)
                            {
                                var bytes = responseStream.Read(buffer, 0, buffer.Length);
                                if (bytes == 0)
                                {
                                    s_logger.Info("diagnostics bundle total size is {0}", bytesWritenTotal);
                                    break;
                                }

                                bytesWritenTotal += bytes;

                                fileStream.Write(buffer, 0, bytes);
                            }
                        }
                    }

                    // Only reached when the download finishes without an exception, so failed
                    // downloads are absent from the result.
                    actualCopyArray.Add(outputFile);
                }
                catch (Exception e)
                {
                    // Per-bundle failures are logged and swallowed, so one bad URL does not stop
                    // the other bundles.
                    s_logger.Error(e, "Failed to get diagnostics bundle from url");
                }
            }

            return actualCopyArray;
        }

        internal string GetHostNameFromUrl(string fullUrl)
        {
            Uri myUri = new Uri(fullUrl);
            return myUri.Host;
        }

        private string GetVcenterHostName()
        {
            var address = m_url.Replace(@"https://", "").Replace(@"/sdk", "");
            return address;
        }

        public DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference hostMor, string key)
        {
            try
            {
                // The log is requested with a null start and a null line count; on error the
                // method returns null if the error helper returns.
                return m_basicsConnector.BrowseDiagnosticLog(hostMor, key, null, null);
            }
            catch (Exception e)
            {
                Error(e, "Failed to get get diagnostics log of file");
                return null;
            }
        }

        /// <summary>
        /// Chooses the SSH service key by host version: for example 4.1.0 parses as greater than
        /// 4.1, since an unset build counts as lower, and gets the newer name, while 4.0.0 gets the
        /// 4.0 name; a version string that Version.Parse cannot read throws.
        /// </summary>
        private string SshServiceName(HostConfigInfo hostConfigInfo)
        {
            string hostVersion = hostConfigInfo.product.version;
            s_logger.Info(FormattableStringFactory.Create("hostVersion is '{0}'", hostVersion));

            Version version = Version.Parse(hostVersion);

            string sshServiceName;
            // esx 4.1
            if (version >= Version.Parse("4.1"))
            {
                sshServiceName = (string)m_tweaksRepository.SshServiceName;
            }
            // esx 4.0
            else
            {
                sshServiceName = (string)m_tweaksRepository.SshServiceName40;
            }
            s_logger.Info("ssh name is '{0}'", sshServiceName);
            return sshServiceName;
        }

        private static bool GetSshDaemonRunning(HostConfigInfo hostConfigInfo, string sshServiceName)
        {
            // Returns the running flag of the first service whose key matches, or false when none
            // matches.
            foreach (var hostService in hostConfigInfo.service.service)
            {
                s_logger.Info("Got host service {0} running {1}", hostService.key, hostService.running);

                if (hostService.key == sshServiceName)
                {
                    return hostService.running;
                }
            }
            return false;
        }

        private static string GetSshDaemonPolicy(HostConfigInfo hostConfigInfo, string sshServiceName)
        {
            // Returns the empty string when no service matches, which makes Enum.Parse in the
            // public overload throw.
            foreach (var hostService in hostConfigInfo.service.service)
            {
                s_logger.Info("Got host service {0} running {1}", hostService.key, hostService.running);

                if (hostService.key == sshServiceName)
                {
                    return hostService.policy;
                }
            }
            return "";
        }


        public void ChangeSshDaemonPolicy(ManagedObjectReference hostMor, HostServicePolicy hostServicePolicy)
        {
            HostConfigManager hostConfigManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            ManagedObjectReference hostServiceSystemMor = hostConfigManager.serviceSystem;

            HostConfigInfo hostConfigInfo = m_basicsConnector.GetDynamicProperty<HostConfigInfo>(hostMor, "config");
            string sshDaemonName = SshServiceName(hostConfigInfo);

            s_logger.Info("Setting ssh daemon policy to {0}", hostServicePolicy.ToString());
            // The enum member's name is sent as the policy string.
            m_basicsConnector.UpdateServicePolicy(hostServiceSystemMor, sshDaemonName, hostServicePolicy.ToString());
        }

        public HostServicePolicy GetSshDaemonPolicy(ManagedObjectReference hostMor)
        {
            HostConfigInfo hostConfigInfo = m_basicsConnector.GetDynamicProperty<HostConfigInfo>(hostMor, "config");
            string sshDaemonName = SshServiceName(hostConfigInfo);

            string sshPolicy = GetSshDaemonPolicy(hostConfigInfo, sshDaemonName);
            // Parsing ignores case, so case differences between the host's policy string and the
            // enum names do not matter.
            return (HostServicePolicy)Enum.Parse(typeof(HostServicePolicy), sshPolicy, true);
        }

        public void SetSshDaemonRunning(ManagedObjectReference hostMor, string sshServiceName, bool isRunning)
        {
            s_logger.Info("Trying to start/stop ssh daemon host={0} is running={1} services name={2}", hostMor, isRunning, sshServiceName);
            HostConfigManager hostConfigManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            ManagedObjectReference hostServiceSystemMor = hostConfigManager.serviceSystem;

            // Starting returns right after the call, and start failures are not caught.
            if (isRunning)
            {
                m_basicsConnector.StartService(hostServiceSystemMor, sshServiceName);
                return;
            }
            try
            {
                m_basicsConnector.StopService(hostServiceSystemMor, sshServiceName);
            }
            catch (FaultException faultException)
            {
                string errorMessage = $"Failed to stop daemon, error={faultException}.";
                errorMessage += " Sometimes this happens when daemon is coupled with SSH firewall, and firewall settings on /etc/vmware/firewall/service.xml says 'requried'.";
                errorMessage += " In this case exception string should 'Cannot change the host configuration'";
                errorMessage += " If daemon is stopped, we'll consider this operation successful";
                s_logger.Warn(errorMessage);

                bool sshEnabled, sshFirewallModuleLoaded, sshFirewallEnabled, sshDaemonRunning;
                // The out argument overwrites the service name parameter with the value found by
                // the accessibility check.
                GetSshAccessibility(hostMor, out sshEnabled, out sshServiceName, out sshFirewallModuleLoaded, out sshFirewallEnabled, out sshDaemonRunning);
                // The stop fault is swallowed only when the follow-up check reports SSH as not
                // enabled; otherwise the original exception is rethrown with its stack trace.
                if (sshEnabled)
                {
                    // Only if it failed to stop daemon , and it stopped, we'll succeed.
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns null when the host reports no rulesets at all, but throws when rulesets exist
        /// and none has the SSH server key, so callers see two different outcomes.
        /// </summary>
        private static HostFirewallRuleset GetSshServerFirewallRuleSet(HostConfigInfo hostConfigInfo)
        {
            string sshServerKey = Tweaks.Get<ZTweaksRepository>().SshServerRuleSetKey.Value;
            var firewallInfo = hostConfigInfo.firewall;

            if (firewallInfo.ruleset == null)
            {
                s_logger.Info("There's no firewall information. Firewall module must be unloaded");
                return null;
            }

            foreach (var hostFirewallRuleset in firewallInfo.ruleset)
            {
                var ruleSet = hostFirewallRuleset;
                s_logger.Info("Got host firewall rule {0} of service {1} label {2} running {3}", ruleSet.key, ruleSet.service, ruleSet.label, ruleSet.enabled);

                if (ruleSet.key == sshServerKey)
                {
                    return ruleSet;
                }
            }

            s_logger.Error("Failed to find ssh server firewall rule set!");
            throw new VMBasicsObjectNotFoundException("Failed to find SSH rule set!");
        }

        /// <summary>
        /// False means the host reported no firewall rulesets; a missing SSH rule still throws
        /// rather than returning false.
        /// </summary>
        private static bool GetSshFirewallEnabled(HostConfigInfo hostConfigInfo)
        {
            var ruleSet = GetSshServerFirewallRuleSet(hostConfigInfo);
            if (ruleSet == null)
            {
                s_logger.Error("Firewall module is disabled!");
                return false;
            }

            return ruleSet.enabled;
        }

        /// <summary>
        /// Returns true when the SSH rule is found and false only when the host reports no
        /// rulesets; a missing SSH rule throws.
        /// </summary>
        private static bool GetSshFirewallModuleLoaded(HostConfigInfo hostConfigInfo)
        {
            return GetSshServerFirewallRuleSet(hostConfigInfo) != null;
        }
    }
}

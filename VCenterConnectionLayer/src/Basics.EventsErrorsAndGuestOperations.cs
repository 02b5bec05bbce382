/*
 * Wraps a vCenter connector (m_basicsConnector) with host SSH and lockdown control, event posting
 * and paged event queries, fault-to-exception translation, role and privilege lookup, task polling
 * and cleanup, guest-OS file and process calls, cluster configuration and VM extra-config edits.
 * Most methods read managed-object properties through the connector, decide locally, then issue
 * one connector call. The shared state is the connector, the static logger and the fault-type
 * maps. Guest operations only work when the connector itself also implements the requested guest
 * interface. Error paths funnel through HandleVMwareFault or the Error overloads, and every path
 * through them ends in a throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Vim25Api;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Schema;



using Ixdavan.Infra.Concurrency;
using Ixdavan.Infra.Diagnostics;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Debug = System.Diagnostics.Debug;
using Ixdavan.Infra.Communication;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;


namespace VCenterConnectionLayer
{
    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        /// <summary>
        /// Reads the host "config" once to locate the SSH ruleset through the helper. It then
        /// toggles that ruleset by its key on the host's firewall system object, which is reached
        /// through "configManager".
        /// </summary>
        public void SetSshFirewallEnabled(ManagedObjectReference hostMor, bool isEnabled)
        {
            s_logger.Info("Trying to open/close ssh port  host={0} is open={1}", hostMor, isEnabled);

            HostConfigInfo hostConfigInfo = m_basicsConnector.GetDynamicProperty<HostConfigInfo>(hostMor, "config");
            HostFirewallRuleset sshService = GetSshServerFirewallRuleSet(hostConfigInfo);
            // A missing SSH ruleset is only logged. The method returns normally, so a caller gets
            // no exception and no change is made on the host.
            if (sshService == null)
            {
                // This means that hostConfigInfo.firewall.ruleset.key has no key = "sshServer"
                s_logger.Error("Firewall module is unloaded!");
            }
            else
            {
                string rulesetId = sshService.key;
                // Enable and disable go to the firewall system managed object, not to the config
                // object read above, so a second property fetch is needed here.
                HostConfigManager configManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
                ManagedObjectReference firewallSystem = configManager.firewallSystem;

                if (isEnabled)
                {
                    m_basicsConnector.EnableRuleset(firewallSystem, rulesetId);
                }
                else
                {
                    m_basicsConnector.DisableRuleset(firewallSystem, rulesetId);
                }
            }
        }

        /// <summary>
        /// adminDisabled is nullable, and null counts as "not in lockdown". For example, a host
        /// reporting no value yields false.
        /// </summary>
        private static bool GetLockdownMode(HostConfigInfo hostConfigInfo)
        {
            s_logger.Info("Lockdown mode  is {0}", hostConfigInfo.adminDisabled);
            return hostConfigInfo.adminDisabled ?? default(bool);
        }

        /// <summary>
        /// Reads the current lockdown state first so that enter or exit is only requested when it
        /// differs from the wanted state. For example, isEnter=true with adminDisabled=null gives
        /// current=false, so EnterLockdownMode is called.
        /// </summary>
        public void SetLockdownMode(ManagedObjectReference hostMor, bool isEnter)
        {
            HostConfigInfo config = m_basicsConnector.GetDynamicProperty<HostConfigInfo>(hostMor, "config");
            if (isEnter == GetLockdownMode(config))
            {
                return;
            }
            if (isEnter)
            {
                m_basicsConnector.EnterLockdownMode(hostMor);
            }
            else
            {
                m_basicsConnector.ExitLockdownMode(hostMor);
            }
        }

        /// <summary>
        /// All five outputs come from one "config" fetch, so they describe the same snapshot of the
        /// host.
        /// </summary>
        public void GetSshAccessibility(ManagedObjectReference hostMor 
            , out bool isDaemonRunning 
            , out string sshServiceName 
            , out bool isFirewallEnabled
            , out bool isFirewallEnabledValid
            , out bool isLockdownMode)
        {
            HostConfigInfo hostConfigInfo = m_basicsConnector.GetDynamicProperty<HostConfigInfo>(hostMor, "config");
            sshServiceName = SshServiceName(hostConfigInfo);
            isDaemonRunning = GetSshDaemonRunning(hostConfigInfo, sshServiceName);

            string esxVersion = hostConfigInfo.product.version;
            HostVersion hostVersion = EsxHostVersions.EsxVersionStringToHostVersion(esxVersion);

            // The firewall state counts as valid only when the host version is at least Version50
            // and the helper reports the firewall module loaded. Because of && short-circuiting,
            // the module check is skipped for older hosts.
            isFirewallEnabledValid = 
                hostVersion.IsLargerOrEqualsTo(EsxHostVersions.Version50) 
                && GetSshFirewallModuleLoaded(hostConfigInfo);

            // When the state is not valid, isFirewallEnabled is forced to true and
            // GetSshFirewallEnabled is never evaluated. For example, an older host gives
            // valid=false and enabled=true.
            isFirewallEnabled =
                !isFirewallEnabledValid
                || GetSshFirewallEnabled(hostConfigInfo);

            isLockdownMode = GetLockdownMode(hostConfigInfo);
        }
        
        /// <summary>
        /// Each dictionary entry becomes one KeyAnyValue argument. A null dictionary makes Select
        /// throw before the try block, so that failure does reach the caller.
        /// </summary>
        public void PostEventEx(string eventTypeId, Dictionary<string, object> eventArguments, TaskInfo taskInfo, DateTime dateTime)
        {
            var eventEx = new EventEx
            {
                eventTypeId = eventTypeId,
                arguments = eventArguments.Select(kvp => new KeyAnyValue { key = kvp.Key, value = kvp.Value }).ToArray(),
                createdTime = dateTime,
                userName = "Ixdavan",
            };

            // Any failure from PostEvent is logged at Info level and swallowed, so posting never
            // throws here.
            try
            {
                m_basicsConnector.PostEvent(taskInfo, eventEx);
            }
            catch (Exception e)
            {
                s_logger.Info(e);
            }
        }

        /// <summary>
        /// Returns a CSV-style list whose first element is a header. The rest are one line per
        /// event, with server time, time adjusted to the local clock, user and message. Page count
        /// and page size come from the tweaks repository and are cast to int.
        /// </summary>
        public List<string> QueryEvents(TimeSpan timeSpan)
        {
            s_logger.Info("timespan={0}", timeSpan);

            int pages = (int)m_tweaksRepository.EventCollectionMaxPages;
            int takePageSize = (int)m_tweaksRepository.EventCollectionPageSize;

            try
            {
                // diff = local now minus server time. For example, with the server at 10:00:00 and
                // local at 10:00:05, diff is 5s, so an event created at 09:59:00 shows 09:59:05 in
                // the second column.
                DateTime clockInFuture = GetServerTime();
                DateTime now = DateTime.Now;
                TimeSpan serverToZalrolinDiff = now - clockInFuture;
                s_logger.Info("vCenterHostTime={0} now={1} diff={2}", clockInFuture, now, serverToZalrolinDiff);

                s_logger.Trace("call server");

                // The window start is taken from the server clock, so local clock skew does not
                // shift which events are selected.
                DateTime start = clockInFuture - timeSpan;
                var spec = new EventFilterSpec
                {
                    time = new EventFilterSpecByTime { beginTime = start },
                };
                
                ManagedObjectReference ec = m_basicsConnector.CreateCollectorForEvents(spec);
                // The collector is rewound before pages are read forward with ReadNextEvents.
                m_basicsConnector.RewindCollector(ec);

                var res = new List<string>();
                res.Add("time(vCenterHost),time(ZALROLIN),user,message");
                // The loop stops after the configured page count, on a null result or on an empty
                // page. For example, 5 pages of 100 return at most 500 events, and anything beyond
                // that is dropped.
                for (int page = 0; page < pages; page++)
                {
                    s_logger.Info("page={0}", page);
                    Event[] events = m_basicsConnector.ReadNextEvents(ec, takePageSize);
                    if (events == null)
                    {
                        s_logger.Info("all done");
                        break;
                    }

                    foreach (Event eventEx in events)
                    {
                        // Events without a formatted message are skipped. They still use up room
                        // in the page that was read.
                        if (eventEx.fullFormattedMessage == null)
                        {
                            s_logger.Info("event without description");
                            continue;
                        }

                        string evData = string.Format("{0},{1},{2},{3}",
                            eventEx.createdTime, // vCenter time
                            eventEx.createdTime + serverToZalrolinDiff, // ZALROLIN time based on GetServerTime
                            eventEx.userName,
                            eventEx.fullFormattedMessage);
                        res.Add(evData);
                    }

                    s_logger.Info("done page");
                    if (!events.Any())
                    {
                        s_logger.Info("no events recieved in this bunch - completing");
                        break;
                    }
                }

                // The collector is destroyed once all pages have been read, before the list is
                // returned.
                m_basicsConnector.DestroyCollector(ec);
                return res;

            }
            catch (Exception e)
            {
                // Any failure is logged and turned into an empty list with no header line, so
                // callers see no exception.
                s_logger.Info(e, "error");
                return new List<string>();
            }
        }

        /// <summary>
        /// Always throws. If the fault's runtime type is in FaultsTypesToExceptionsTypesMap, the
        /// mapped VMBasicsException subtype is built through its single-string constructor, so the
        /// original fault is not attached as an inner exception. Otherwise a plain
        /// VMBasicsException wraps the fault.
        /// </summary>
        private void HandleVMwareFault(string errorMessage, VMwareFaultException serviceUtilFaultException)
        {
            string fullErrorMessage = errorMessage + " " + serviceUtilFaultException;
            s_logger.Info(fullErrorMessage);
            Type serviceUtilFaultType = serviceUtilFaultException.Fault.GetType();
            if (FaultsTypesToExceptionsTypesMap.ContainsKey(serviceUtilFaultType))
            {
                Type wrapperExceptionType = FaultsTypesToExceptionsTypesMap[serviceUtilFaultType];
                var wrapperException = (VMBasicsException)Activator.CreateInstance(wrapperExceptionType, fullErrorMessage);
                throw wrapperException;
            }
            throw new VMBasicsException(fullErrorMessage, serviceUtilFaultException);
        }

        /// <summary>
        /// Every Error overload ends in a throw. This public one logs at Error level and has no
        /// inner exception.
        /// </summary>
        public static void Error(string format, params object[] args)
        {
            Error(null, format, args);
        }

        static void Error(Exception e, string format, params object[] args)
        {
            Error(LogLevel.Error, e, format, args);
        }

        /// <summary>
        /// Formats the message, which throws FormatException if the placeholders and args do not
        /// match, then logs it. A SOAP FaultException&lt;XmlNode&gt; is first handed to
        /// ProcessFaultException with s_soapFaultsToExceptions and this method's own name "Error".
        /// If that call returns, the generic VMBasicsException is thrown.
        /// </summary>
        private static void Error(LogLevel logLevel, Exception e, string format, params object[] args)
        {
            var message = string.Format(format, args);

            s_logger.Log(logLevel, message);

            var soap = e as FaultException<XmlNode>;
            if (soap != null)
            {
                FaultExceptionUtils.ProcessFaultException(
                    MethodBase.GetCurrentMethod().Name,
                    soap,
                    s_soapFaultsToExceptions);
            }
            
            
            throw new VMBasicsException(message, e);
        }

        /// <summary>
        /// Reads "effectiveRole" of the root folder and logs it as a comma-separated list before
        /// returning it unchanged.
        /// </summary>
        public int[] GetEffectiveRoleOfRootFolder()
        {
            int[] roles = m_basicsConnector.GetDynamicProperty<int[]>(GetRootFolder(), "effectiveRole");

            s_logger.Info("Effective roles of root folder = {0}", ((System.Collections.IEnumerable)roles).ListAsString(", "));
            return roles;
        }

        /// <summary>
        /// Scans the authorization manager's roleList and returns the privileges of the first
        /// matching roleId, with null privileges turned into an empty array. An unknown roleId is
        /// logged and also yields an empty array, so callers cannot tell the two cases apart.
        /// </summary>
        public string[] GetPrivilegeListOfRole(int roleId)
        {
            var roleList = m_basicsConnector.GetDynamicProperty<AuthorizationRole[]>(m_basicsConnector.AuthorizationManager, "roleList");

            foreach (AuthorizationRole role in roleList.Where(role => role.roleId == roleId))
            {
                return role.privilege ?? new string[0];
            }

            s_logger.Error("Couldn't find roleId={0}", roleId);
            return new string[0];
        }

        /// <summary>
        /// Without report settings, the wait is left to the connector with the given timeout. With
        /// settings, the task "info" is polled and each snapshot is passed to ReportStatusFunc
        /// until the state is success or error. The finished task is then handed to the connector's
        /// wait with no timeout.
        /// </summary>
        private void WaitForTask(ManagedObjectReference taskmor,
            BasicsReportTaskStatusSettings reportSettings = null,
            int timeoutInMilliseconds = Timeout.Infinite)
        {
            if (reportSettings == null)
            {
                m_basicsConnector.WaitForTask(taskmor, timeoutInMilliseconds);
                return;
            }

            // Infinite timeout leaves the deadline at DateTime.MaxValue, which the loop never
            // reaches.
            DateTime maxWaitTime = DateTime.MaxValue;
            if (timeoutInMilliseconds != Timeout.Infinite)
            {
                maxWaitTime = DateTime.UtcNow + TimeSpan.FromMilliseconds(timeoutInMilliseconds);
            }
            while (true)
            {
                var taskInfo = GetDynamicProperty<TaskInfo>(taskmor, "info");
                reportSettings.ReportStatusFunc(taskInfo);
                if (taskInfo.state == TaskInfoState.success || taskInfo.state == TaskInfoState.error)
                {
                    WaitForTask(taskmor);
                    return;
                }

                // The deadline is checked only after a poll, so the wait can overrun by up to one
                // poll interval plus one fetch. For example, timeout 5000 with poll 2000 polls
                // near 0, 2000, 4000 and 6000, then throws at 6000 if the task is not finished.
                if (DateTime.UtcNow >= maxWaitTime)
                {
                    throw new WebException("WaitForTaskReportStatus operation has timed out", WebExceptionStatus.Timeout);
                }

                Thread.Sleep(reportSettings.PollIntervalMs);
            }
        }

        /// <summary>
        /// Resolves the guest interface by casting the connector itself, and throws
        /// ApplicationException when the connector does not implement T. Each guest wrapper below
        /// calls this on every invocation, logs, and forwards its arguments unchanged.
        /// </summary>
        private T GetGuestOsBasics<T>() where T : class
        {
            var guestOsBasics = m_basicsConnector as T;
            if (guestOsBasics == null)
                throw new ApplicationException($"{typeof(T)} error - m_basicsConnector perform guest service operations.");

            return guestOsBasics;
        }

        #region IProcessGuestOsBasics
        /// <summary>
        /// Forwards to the connector's process interface and returns its long result as is.
        /// </summary>
        public long RunProcess(ManagedObjectReference vmMor, Vim25Api.GuestAuthentication auth,
            string programPath, string programArguments, string workingDirectory)
        {
            IProcessGuestOsBasics guestOsBasics = GetGuestOsBasics<IProcessGuestOsBasics>();

            s_logger.Info($"runing process path: {programPath} with arguments: {programArguments} , over vm:{vmMor.Value}");

            return guestOsBasics.RunProcess(vmMor, auth, programPath, programArguments, workingDirectory);
        }

        public GuestProcessInfo GetProcess(ManagedObjectReference vmMor, Vim25Api.GuestAuthentication auth, long processId)
        {
            IProcessGuestOsBasics guestOsBasics = GetGuestOsBasics<IProcessGuestOsBasics>();

            s_logger.Info($"getting process status with pid: {processId} , over vm:{vmMor.Value}");

            return guestOsBasics.GetProcess(vmMor, auth, processId);
        }
        #endregion IProcessGuestOsBasics

        #region IFileGuestOsBasics
        public void MakeDirectory(ManagedObjectReference vmMoref
            , Vim25Api.GuestAuthentication auth
            , string directory
            , bool createParentDirectories)
        {
            IFileGuestOsBasics guestOsBasics = GetGuestOsBasics<IFileGuestOsBasics>();
            s_logger.Info($"making directory: {directory} , over vm:{vmMoref.Value}");
            
            guestOsBasics.MakeDirectory(vmMoref, auth, directory, createParentDirectories);
        }

        /// <summary>
        /// The file transfer information comes straight from the connector; nothing is downloaded
        /// by this method.
        /// </summary>
        public FileTransferInformation BeginDownloadFile(
            ManagedObjectReference vmMor,
            Vim25Api.GuestAuthentication auth,
            string guestFilePath)
        {
            IFileGuestOsBasics guestOsBasics = GetGuestOsBasics<IFileGuestOsBasics>();

            s_logger.Info($"getting download file information '{guestFilePath}' from vm:{vmMor.Value}");

            return guestOsBasics.BeginDownloadFile(vmMor, auth, guestFilePath);
        }

        /// <summary>
        /// Returns the connector's string result unchanged. Size, attributes and the overwrite flag
        /// are passed through without checks.
        /// </summary>
        public string BeginUploadFile(
            ManagedObjectReference vmMor,
            Vim25Api.GuestAuthentication auth,
            string guestFilePath,
            GuestFileAttributes guestFileAttributes,
            long guestFileSize,
            bool overwriteExisting)
        {
            IFileGuestOsBasics guestOsBasics = GetGuestOsBasics<IFileGuestOsBasics>();

            s_logger.Info($"getting upload file information '{guestFilePath}' to vm:{vmMor.Value}");

            return guestOsBasics.BeginUploadFile(
                vmMor, auth, guestFilePath, guestFileAttributes, guestFileSize, overwriteExisting);
        }

        /// <summary>
        /// skip, take and searchPattern are passed through as given, nulls included.
        /// </summary>
        public GuestListFileInfo ListFiles(
            ManagedObjectReference vmMor,
            Vim25Api.GuestAuthentication auth,
            string guestDirectoryPath,
            int? skip,
            int? take,
            string searchPattern)
        {
            IFileGuestOsBasics guestOsBasics = GetGuestOsBasics<IFileGuestOsBasics>();

            s_logger.Info($"getting files / directories list information '{guestDirectoryPath}' from vm:{vmMor.Value}");

            return guestOsBasics.ListFiles(vmMor, auth, guestDirectoryPath, skip, take, searchPattern);
        }

        public void MoveFile(ManagedObjectReference vmMor, Vim25Api.GuestAuthentication auth,
            string sourceGuestFilePath, string destinationGuestFilePath, bool overwriteExisting)
        {
            IFileGuestOsBasics guestOsBasics = GetGuestOsBasics<IFileGuestOsBasics>();

            s_logger.Info($"moving file '{sourceGuestFilePath}' to '{destinationGuestFilePath}' on vm:{vmMor.Value}");

            guestOsBasics.MoveFile(vmMor, auth, sourceGuestFilePath, destinationGuestFilePath, overwriteExisting);
        }
        
        public void DeleteFile(ManagedObjectReference vmMor, Vim25Api.GuestAuthentication auth, string guestFilePath)
        {
            IFileGuestOsBasics guestOsBasics = GetGuestOsBasics<IFileGuestOsBasics>();

            s_logger.Info($"deleting file '{guestFilePath}' on vm:{vmMor.Value}");

            guestOsBasics.DeleteFile(vmMor, auth, guestFilePath);
        }

        public void DeleteDirectory(ManagedObjectReference vmMor, Vim25Api.GuestAuthentication auth,
            string directory, bool isRecursive)
        {
            IFileGuestOsBasics guestOsBasics = GetGuestOsBasics<IFileGuestOsBasics>();

            s_logger.Info($"deleting {nameof(directory)} '{directory}' {nameof(isRecursive)}={isRecursive} on vm:{vmMor.Value}");

            guestOsBasics.DeleteDirectory(vmMor, auth, directory, isRecursive);
        }
        #endregion IFileGuestOsBasics

        #region Tasks In Progress
        /// <summary>
        /// Reads "recentTask", and a null array gives an empty sequence. The filter is lazy: each
        /// task's "info" is fetched only when the result is enumerated, and again on every
        /// re-enumeration, so states reflect enumeration time. Null info fails the running check
        /// and is excluded.
        /// </summary>
        public IEnumerable<ManagedObjectReference> GetAllVmRunningTasks(ManagedObjectReference vmMor)
        {
            s_logger.Debug($"GetVmRunningTasks for vm {vmMor.Value}");

            var vmTasks = GetDynamicPropertyOrNull<ManagedObjectReference[]>(vmMor, "recentTask");
            if (vmTasks == null)
            {
                s_logger.Debug($"VM {vmMor.Value} tasks are null");
                return Enumerable.Empty<ManagedObjectReference>();
            }

            s_logger.Debug($"VM running tasks: {string.Join<ManagedObjectReference>("; ", vmTasks)}");

            return vmTasks
                .Where(taskMor =>
                    GetDynamicProperty<TaskInfo>(taskMor, "info")?.state == TaskInfoState.running
                );
        }

        /// <summary>
        /// Narrows the running tasks to one descriptionId. Each surviving task's "info" is fetched
        /// again here, so one enumeration makes two fetches per task.
        /// </summary>
        public IEnumerable<ManagedObjectReference> GetVmRunningTasks(ManagedObjectReference vmMor, string taskDescriptionId)
        {
            return GetAllVmRunningTasks(vmMor)?.Where(taskMor 
                => GetDynamicProperty<TaskInfo>(taskMor, "info")
                ?.descriptionId == taskDescriptionId);
        }
        #endregion Tasks In Progress
        
        #region FilterIPs
        /// <summary>
        /// Thin pass-throughs to the connector's property-collector update, filter and cancel
        /// calls; the version string is handed over unchanged.
        /// </summary>
        public UpdateSet CheckForUpdates(ManagedObjectReference pcMor, string version)
        {
            return m_basicsConnector.CheckForUpdates(pcMor, version);
        }

        public UpdateSet WaitForUpdates(ManagedObjectReference pcMor, string version)
        {
            return m_basicsConnector.WaitForUpdates(pcMor, version);
        }

        public void CancelWaitForUpdate(ManagedObjectReference pcMor)
        {
            m_basicsConnector.CancelWaitForUpdates(pcMor);
        }

        public ManagedObjectReference CreateFilter(
            ManagedObjectReference pcMor, 
            PropertyFilterSpec filterSpec, 
            bool partialUpdates)
        {
            return m_basicsConnector.CreateFilter(pcMor, filterSpec, partialUpdates);
        }

        public void DestroyPropertyFilter(ManagedObjectReference pfs)
        {
            m_basicsConnector.DestroyPropertyFilter(pfs);
        }
        #endregion FilterIPs

        #region Cluster related
        /// <summary>
        /// Reads "configurationEx". A null result goes to Error, which throws, so the returned
        /// value is never null.
        /// </summary>
        public ComputeResourceConfigInfo GetComputeResourceConfiguration(ManagedObjectReference computeResourceMor)
        {
            s_logger.Info("GetComputeResourceConfiguration called, computeResourceMor = {0}",
                computeResourceMor.Value);

            var computeResourceConfigInfo = m_basicsConnector.GetDynamicProperty<ComputeResourceConfigInfo>(computeResourceMor, "configurationEx");
            if (computeResourceConfigInfo == null)
            {
                Error("Can't get ConfigInfo");
            }

            return computeResourceConfigInfo;
        }

        /// <summary>
        /// VMware faults are translated by HandleVMwareFault and other exceptions by Error. Both
        /// always throw, so the success log is reached only when the reconfigure call returned.
        /// </summary>
        public void SetClusterConfiguration(ManagedObjectReference computeResourceMor, ClusterConfigSpecEx config)
        {
            s_logger.Info("SetClusterConfiguration called, computeResourceMor = {0}, config={1}",
                computeResourceMor.Value, config);

            try
            {
                m_basicsConnector.ReconfigureComputeResource_Task(computeResourceMor, config);
            }
            catch (VMwareFaultException fault)
            {
                HandleVMwareFault("Failed in reconfiguring cluster " + computeResourceMor.Value, fault);
            }
            catch (Exception e)
            {
                Error(e, "Failed reconfigure cluster {0}", computeResourceMor.Value);
            }

            s_logger.Info("Succeeded reconfigure cluster {0}", computeResourceMor.Value);
        }

        /// <summary>
        /// A VM counts as in a cluster when the owner of its resource pool has type
        /// "ClusterComputeResource". A VM with no resource pool gives false.
        /// </summary>
        public bool IsVMInCluster(ManagedObjectReference vmMor)
        {
            ManagedObjectReference resourcePool = m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(vmMor, "resourcePool");
            if (resourcePool != null)
            {
                ManagedObjectReference owner = m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(resourcePool, "owner");
                return owner.type == "ClusterComputeResource";
            }
            return false;
        }

        /// <summary>
        /// Returns the resource pool's owner whatever its type, so it may be a non-cluster compute
        /// resource. Use IsVMInCluster to tell the two apart.
        /// </summary>
        public ManagedObjectReference GetVMCluster(ManagedObjectReference vmMor)
        {
            ManagedObjectReference resourcePool = m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(vmMor, "resourcePool");
            if (resourcePool != null)
            {
                return m_basicsConnector.GetDynamicProperty<ManagedObjectReference>(resourcePool, "owner");
            }
            return null;
        }
        #endregion cluster related

        #region Utils
        public ManagedObjectReference GetDataCenterVMFolerMor(
            ManagedObjectReference datacenterMor)
        {
            return m_basicsConnector.GetMoRefProp(datacenterMor, "vmFolder");
        }

        /// <summary>
        /// Pages through queued and running tasks 10 at a time until a page is null or empty, and
        /// cancels each task the filter accepts. The return value is the total number of tasks
        /// found, not the number cancelled.
        /// </summary>
        public int CleanUpZalrolinTasks(Func<TaskInfo, bool> filterFunc)
        {
            var spec = new TaskFilterSpec
            {
                state = new[] { TaskInfoState.queued, TaskInfoState.running }
            };

            ManagedObjectReference ec = m_basicsConnector.CreateCollectorForTasks(spec);
            m_basicsConnector.RewindCollector(ec);

            var taskInfos = m_basicsConnector.ReadNextTasks(ec, 10);
            int totalTasksFoundNum = 0, canceled = 0, couldNotCancel = 0;
            while (taskInfos != null && taskInfos.Length > 0)
            {
                totalTasksFoundNum += taskInfos.Length;
                for (var i = 0; i < taskInfos.Length; i++)
                {
                    try
                    {
                        // canceled is incremented before CancelTask, so a task whose cancel throws
                        // counts in both canceled and couldNotCancel. An exception from filterFunc
                        // also counts as couldNotCancel.
                        if (filterFunc(taskInfos[i]))
                        {
                            canceled++;
                            CancelTask(taskInfos[i].task);
                        }
                    }
                    catch
                    {
                        s_logger.Info("Could not clean up task {0}, continuing", taskInfos[i].descriptionId);
                        couldNotCancel++;
                    }
                }

                taskInfos = m_basicsConnector.ReadNextTasks(ec, 10);
            }

            m_basicsConnector.DestroyCollector(ec);
            s_logger.Info("{0} queued and running were found, {1} were canceled, {2} we failed to cancel",
                totalTasksFoundNum, canceled, couldNotCancel);

            return totalTasksFoundNum;
        }

        /// <summary>
        /// Writes three extraConfig keys for one NIC filter and applies them through
        /// ApplyConfigSpec. For example, nicIndex 0 and FilterIndex 1 give
        /// "ethernet0.filter1.name", "ethernet0.filter1.param0" and "ethernet0.filter1.param1".
        /// </summary>
        public void SetVslaFilterParameters(ManagedObjectReference vmMor, int nicIndex, VslaFenceFilterParameters parameters)
        {
            int filterIndex = parameters.FilterIndex;
            string keyFilterName = string.Format("ethernet{0}.filter{1}.name", nicIndex, filterIndex);
            string keyFilterParam0 = string.Format("ethernet{0}.filter{1}.param0", nicIndex, filterIndex);
            string keyFilterParam1 = string.Format("ethernet{0}.filter{1}.param1", nicIndex, filterIndex);

            var extraConfigs = new[]
            {
                new OptionValue { key = keyFilterName, value = parameters.Name },
                new OptionValue { key = keyFilterParam0, value = parameters.Param0 },
                new OptionValue { key = keyFilterParam1, value = parameters.Param1 }
            };

            // ToDictionary would throw on duplicate keys, but the three keys always differ because
            // their suffixes differ.
            s_logger.Info("extraConfigs: {0}", extraConfigs.ToDictionary(optionValue => optionValue.key, optionValue => optionValue.value).DictionaryAsString());

            var spec = new VirtualMachineConfigSpec
            {
                extraConfig = extraConfigs
            };
            ApplyConfigSpec(vmMor, spec);
        }

        /// <summary>
        /// The type check is an exact, case-sensitive match on "VirtualApp".
        /// </summary>
        private static bool IsVApp(ManagedObjectReference mor)
        {
            return mor.type.Equals("VirtualApp");
        }

        /// <summary>
        /// Timeout = per-VM tweak + startDelay×1000 when a startAction is set. A null delay adds 0,
        /// because ?? applies to the product before the conditional. For example, a tweak of 60000
        /// with startDelay 30 gives 90000.
        /// </summary>
        private static int CalculatePowerOnTimeoutInMsForVMInsideVApp(VAppEntityConfigInfo entity)
        {
            return (int)Ixdavan.Infra.Tweaks.Get<Ixdavan.Infra.ZTweaksRepository>().VAppPowerOnTimeoutPerVm +
                (entity.startAction != null ? 1000 * entity.startDelay ?? default(int) : 0);
        }

        /// <summary>
        /// Same rule as the power-on timeout, using stopAction and stopDelay. For example, a tweak
        /// of 30000 with stopDelay 10 gives 40000.
        /// </summary>
        private static int CalculatePowerOffTimeoutInMsForVMInsideVApp(VAppEntityConfigInfo entity)
        {
            return (int)Ixdavan.Infra.Tweaks.Get<Ixdavan.Infra.ZTweaksRepository>().VAppPowerOffTimeoutPerVm +
                (entity.stopAction != null ? 1000 * entity.stopDelay ?? default(int) : 0);
        }

        /// <summary>
        /// Sums vmFunc over every VM entity, descending into nested vApps. For example, VM A at
        /// 40000 plus a child vApp holding VM B at 50000 gives 90000. Enumerable.Sum on int throws
        /// OverflowException if the total exceeds int range.
        /// </summary>
        private int RecursivelySumForVAppVMs(
            ManagedObjectReference vAppMor,
            Func<VAppEntityConfigInfo, int> vmFunc)
        {
            return
                GetVAppConfigInfo(vAppMor).entityConfig.Sum(
                    // Recursion on all VAppEntityConfigInfo, calling function either for VM or for VApp inside
                    entity => IsVApp(entity.key) ?
                        RecursivelySumForVAppVMs(entity.key, vmFunc) :
                        vmFunc(entity));
        }

        /// <summary>
        /// QueryEvents uses this server time to build its event window and its local-clock offset.
        /// </summary>
        public DateTime GetServerTime()
        {
            return m_basicsConnector.GetServerTime();
        }
        
        /// <summary>
        /// Datastore refresh calls forward to the connector. The async variant reports completion
        /// through the handler registered with RegisterRefreshDatastoreComplete.
        /// </summary>
        public void RefreshDatastore(ManagedObjectReference datastoreMor)
        {
            m_basicsConnector.RefreshDatastore(datastoreMor);
        }

        public void RefreshDatastoreStorageInfo(ManagedObjectReference datastoreMor)
        {
            m_basicsConnector.RefreshDatastoreStorageInfo(datastoreMor);
        }

        public void RefreshDatastoreAsync(ManagedObjectReference datastoreMor, object userState)
        {
            m_basicsConnector.RefreshDatastoreAsync(datastoreMor, userState);
        }

        public void RegisterRefreshDatastoreComplete(RefreshDatastoreCompletedEventHandler refreshDatastoreAsyncComplete)
        {
            m_basicsConnector.RegisterRefreshDatastoreComplete(refreshDatastoreAsyncComplete);
        }
        #endregion

        /// <summary>
        /// Sets the "snapshot.maxSnapshots" extraConfig entry to 0 and applies it with
        /// ApplyConfigSpec.
        /// </summary>
        public void DisableSnapshots(ManagedObjectReference vmMor)
        {
            s_logger.Info("called for vm={0}", vmMor.Value);

            var spec = new VirtualMachineConfigSpec
            {
                extraConfig = new[]
                {
                    new OptionValue
                    {
                        key = "snapshot.maxSnapshots",
                        value = 0
                    }
                }
            };

            this.ApplyConfigSpec(vmMor, spec);
            s_logger.Info("finished");
        }
    }
}

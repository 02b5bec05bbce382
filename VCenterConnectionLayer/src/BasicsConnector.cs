/*
 * Wraps one connection to a virtualization management server and exposes its operations as plain
 * methods. Most methods pass their arguments straight to the VimService SOAP proxy, filling in the
 * matching manager reference from the service content. A few go through ServiceUtilV25 or the PBM
 * helper instead, for property queries and storage policies. Methods that start a server task
 * usually hand the task reference to InvokeIxdavanTaskCreatedAndWaitForTask, which notifies
 * subscribers added by RegisterToIxdavanTaskCreated and then blocks until the task ends. All state
 * lives in the ExtendedAppUtil made by the constructor, so a Connect call must come first.
 */
using Vim25Api;
using System.Net;
using System;
using Ixdavan.Zalrolin.Common;
using System.Collections.Generic;
using System.Linq;
using Ixdavan.Zalrolin.Common.VirtualizationManager.Hypervisor;
using Ixdavan.Infra.Log;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using VCenterConnectionLayer.EntityInformation;
using System.ServiceModel;
using System.Collections;
using System.Xml;
using Ixdavan.Infra;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Sockets;
using System.IO;
using Ixdavan.Infra.Concurrency.Utils;
using PbmApi;

namespace VCenterConnectionLayer
{
    public class BasicsConnector : IBasicsConnector, IVCStatisticsFetcher, IFileGuestOsBasics, IProcessGuestOsBasics
    {
        /// <summary>
        /// Extension key shared by FindExtension and UnregisterPlugin, so both always act on the
        /// same registered extension.
        /// </summary>
        private const string c_pluginKey = "com.ixdavan.plugin";

        /// <summary>
        /// Owns the connection and its helpers; set once in the constructor and never replaced,
        /// although the objects it hands out may change when it connects again.
        /// </summary>
        private ExtendedAppUtil AppUtil { get; }
        /// <summary>
        /// These accessors call into AppUtil on every read rather than caching, so they follow
        /// whatever connection AppUtil holds at that moment. Reading them before Connect depends on
        /// how AppUtil behaves with no connection.
        /// </summary>
        private ServiceUtilV25 ServiceUtilV25 { get { return AppUtil.GetServiceUtilV25(); } }
        public VimService VimService { get { return AppUtil.GetServiceConnectionV25().Service; } }
        public string SessionCookieValue { get { return AppUtil.GetServiceConnectionV25().SessionCookieValue; } }
        private ServiceContent ServiceContent { get { return AppUtil.GetServiceConnectionV25().ServiceContent; } }

        public string VimUrl { get; }
        /// <summary>
        /// One logger shared by every method, including the progress reporter that runs on a
        /// thread-pool task during RelocateVM_Task.
        /// </summary>
        public readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static tweaks read once when the type is initialised. They supply the pagination flag
        /// for descendant queries, the version regex, and the retry count and sleep used when
        /// waiting for tasks.
        /// </summary>
        private static ZTweaksRepository m_tweaksRepository = Tweaks.Get<ZTweaksRepository>();

        public BasicsConnector(string appName, string vcenterHostName)
        {
            string scheme = Tweaks.Get<VCenterConnectionTweakRepository>().VCenterUrlScheme;
            VimUrl = scheme + "://" + vcenterHostName + "/sdk";
            string pbm = scheme + "://" + vcenterHostName + "/pbm";
            s_logger.Info($"Initializing AppUtil with url '{VimUrl}'");
            AppUtil = new ExtendedAppUtil(appName, VimUrl, pbm);
        }

        /// <summary>
        /// Reads a property of the session manager, so propertyName must name a session-manager
        /// property; propCol is forwarded to the util unchanged. The result is cast straight to T,
        /// so a mismatched T throws InvalidCastException.
        /// </summary>
        public T GetDynamicProperty<T>(string propertyName, ManagedObjectReference propCol = null)
        {
            return (T) ServiceUtilV25.GetDynamicProperty(ServiceContent.sessionManager, propertyName, propCol);
        }

        public bool SessionIsActive(string sessionID, string userName)
        {
            return VimService.SessionIsActive(ServiceContent.sessionManager, sessionID, userName);
        }

        /// <summary>
        /// Same read for any object. The two overloads differ in parameter order and types, which
        /// is how the compiler picks between them.
        /// </summary>
        public T GetDynamicProperty<T>(ManagedObjectReference parent, string prop)
        {
            return (T)ServiceUtilV25.GetDynamicProperty(parent, prop, null);
        }

        /// <summary>
        /// The three Connect overloads only choose how AppUtil logs in: with a user name and
        /// password, with an existing session cookie, or with no arguments.
        /// </summary>
        public void Connect(string userName, string password)
        {
            AppUtil.connect(userName, password);
        }

        public void Connect(Cookie cookie)
        {
            AppUtil.connect(cookie);
        }

        public void Connect()
        {
            AppUtil.connect();
        }

        public void Disconnect()
        {
            AppUtil.disConnect();
        }

        /// <summary>
        /// Forwards the pagination tweak, so descendant lookups use paged property retrieval
        /// whenever it is enabled. The next two methods and GetOpaqueNetworkEntities pass the same
        /// flag.
        /// </summary>
        public ManagedObjectReference GetDecendentMoRef(ManagedObjectReference root, string type, string name)
        {
            return ServiceUtilV25.GetDecendentMoRef(root, type, name, m_tweaksRepository.VCenterUsePaginationForGetProperties);
        }

        public ArrayList GetDecendentMoRefs(ManagedObjectReference root, string type)
        {
            return ServiceUtilV25.GetDecendentMoRefs(root, type, m_tweaksRepository.VCenterUsePaginationForGetProperties);
        }

        public ArrayList GetDecendentMoRefsForMultipleTypes(ManagedObjectReference root, Dictionary<string, string[]> typesAndFields, TraversalFlags traversalFlags)
        {
            return ServiceUtilV25.GetDecendentMoRefsForMultipleTypes(root, typesAndFields, traversalFlags, m_tweaksRepository.VCenterUsePaginationForGetProperties);
        }

        /// <summary>
        /// Passes no collector to the util. The overload below instead takes a collector explicitly
        /// and returns the raw ObjectContent array rather than a dictionary.
        /// </summary>
        public Dictionary<string, object> GetObjectProperties(ManagedObjectReference mor, string[] properties)
        {
            return ServiceUtilV25.GetDynamicProperties(mor, properties, null);
        }

        public ObjectContent[] GetObjectProperties(ManagedObjectReference collector, ManagedObjectReference mobj, string[] properties)
        {
            return ServiceUtilV25.GetObjectProperties(collector, mobj, properties);
        }

        /// <summary>
        /// Both directory calls go through the datastore namespace manager from the service
        /// content; displayName and policy are forwarded as given.
        /// </summary>
        public string CreateDirectory(ManagedObjectReference datastore, string displayName, string policy)
        {
            return VimService.CreateDirectory(ServiceContent.datastoreNamespaceManager, datastore, displayName, policy);
        }

        public void DeleteDirectory(ManagedObjectReference datastore, string displayName)
        {
            VimService.DeleteDirectory(ServiceContent.datastoreNamespaceManager, datastore, displayName);
        }

        /// <summary>
        /// Exact string compare: only an apiVersion of exactly "4.0" returns true, so "4.0.1" does
        /// not. When the service content or its about block is missing, it logs a warning and
        /// throws VCenterNotConnectedException.
        /// </summary>
        public bool IsApiVersion40()
        {
            if (ServiceContent == null || ServiceContent.about == null)
            {
                s_logger.Warn($"Called for IsApiVersion40 when vim service is unavailable (null)");
                throw new VCenterNotConnectedException("Called for IsApiVersion40 when vim service is unavailable");
            }
            return ServiceContent.about.apiVersion == "4.0";
        }

        /// <summary>
        /// Normalises apiVersion with the configured regex and then compares it as a System.Version
        /// against 5.0.0. "6.7.3" gives true, and so does "5.1". "5.0.0" gives false, because the
        /// test is strictly greater. A bare "5.0" has no build part, and System.Version orders that
        /// below 5.0.0, so it also gives false. A null or unparsable string makes the Version
        /// constructor throw.
        /// </summary>
        public bool IsApiVersionGreaterThan5X()
        {
            if (ServiceContent == null || ServiceContent.about == null)
            {
                s_logger.Warn($"Called for IsApiVersionGreaterThan5X when vim service is unavailable (null)");
                throw new VCenterNotConnectedException("Called for IsApiVersionGreaterThan5X when vim service is unavailable");
            }

            string fixedVersion = FixVersionToStandard(ServiceContent.about.apiVersion);
            Version currentVersion = new Version(fixedVersion);
            return currentVersion > new Version("5.0.0");
        }

        /// <summary>
        /// Returns the first substring matching the configured pattern. When the input is null or
        /// empty, or nothing matches, the input comes back unchanged, so a caller always gets the
        /// raw value rather than nothing.
        /// </summary>
        private static string FixVersionToStandard(string versionString)
        {
            if (string.IsNullOrEmpty(versionString))
            {
                return versionString;
            }
            Match regExMatch = Regex.Match(versionString, m_tweaksRepository.VSphereVersionRegexFormat.Value);
            if (regExMatch.Success)
            {
                return regExMatch.Value;
            }
            return versionString;
        }

        /// <summary>
        /// Reads advanced settings from the setting manager; name is forwarded as is to select
        /// which options come back.
        /// </summary>
        public OptionValue[] QueryOptions(string name)
        {
            return VimService.QueryOptions(ServiceContent.setting, name);
        }

        public string ConvertNamespacePathToUuidPath(ManagedObjectReference datacenter, string namespaceUrl)
        {
            return VimService.ConvertNamespacePathToUuidPath
                (ServiceContent.datastoreNamespaceManager, datacenter, namespaceUrl);
        }

        /// <summary>
        /// new Guid throws FormatException when instanceUuid is not in a GUID format, and
        /// ArgumentNullException when it is null. Unlike the version checks, there is no connection
        /// check here.
        /// </summary>
        public Guid GetGuid()
        {
            // the vCenter's unique ID
            return new Guid(ServiceContent.about.instanceUuid);
        }

        /// <summary>
        /// The about-block getters read straight from the service content with no null check.
        /// Without a connection they fail with whatever AppUtil throws or with a
        /// NullReferenceException.
        /// </summary>
        public string GetServerVersion()
        {
            return ServiceContent.about.version;
        }



        public string GetServerBuildNumber()
        {
            return ServiceContent.about.build;
        }

        /// <summary>
        /// Unlike GetServerVersion, this returns the regex-normalised form, which is the same
        /// string IsApiVersionGreaterThan5X parses.
        /// </summary>
        public string GetServerApiVersion()
        {
            string fixedVersion = FixVersionToStandard(ServiceContent.about.apiVersion);
            return fixedVersion;
        }

        public string GetServerVersionFullName()
        {
            return ServiceContent.about.fullName;
        }

        /// <summary>
        /// Two shapes of the same multi-object read: a materialised List here and the util's
        /// IEnumerable below. skipMissing is forwarded unchanged in both.
        /// </summary>
        public List<T> GetDynamicPropertyForMultipleObjectsAsList<T>(IEnumerable<ManagedObjectReference> mors, string propertyName, bool skipMissing)
        {
            return ServiceUtilV25.GetDynamicPropertyForMultipleObjectsAsList<T>(mors, propertyName, skipMissing);
        }

        public IEnumerable<T> GetDynamicPropertyForMultipleObjects<T>(IEnumerable<ManagedObjectReference> mors, string propertyName, bool skipMissing)
        {
            return ServiceUtilV25.GetDynamicPropertyForMultipleObjects<T>(mors, propertyName, skipMissing);
        }

        /// <summary>
        /// Enable and disable both go through the authorization manager; sourceId is forwarded
        /// unchanged in each.
        /// </summary>
        public void EnableMethods(ManagedObjectReference[] entity, string[] method, string sourceId)
        {
            VimService.EnableMethods(ServiceContent.authorizationManager, entity, method, sourceId);
        }

        public void DisableMethods(ManagedObjectReference[] entity, DisabledMethodRequest[] method, string sourceId, bool sessionScope)
        {
            VimService.DisableMethods(ServiceContent.authorizationManager, entity, method, sourceId, sessionScope);
        }

        /// <summary>
        /// Starts the vApp power-off with its force argument set to true, then announces the task
        /// and blocks. timeout goes to the wait unchanged, in milliseconds.
        /// </summary>
        public void PowerOffVappTask(ManagedObjectReference vAppMor, int timeout)
        {
            ManagedObjectReference taskMor = VimService.PowerOffVApp_Task(vAppMor, true);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeout);
        }

        public void PowerOnVappTask(ManagedObjectReference vAppMor, int timeoutInMilliseconds)
        {
            ManagedObjectReference taskMor = VimService.PowerOnVApp_Task(vAppMor);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInMilliseconds);
        }

        /// <summary>
        /// Central wait used by every blocking task method. It notifies subscribers and then waits
        /// through ServiceUtilV25.WaitForTask, with the timeout defaulting to Timeout.Infinite
        /// (-1). Because both calls sit inside the retried action, any repeated attempt raises the
        /// task-created notification again for the same task before waiting again. resultHandler is
        /// only forwarded to the wait.
        /// </summary>
        private void InvokeIxdavanTaskCreatedAndWaitForTask(ManagedObjectReference taskmor, int timeoutInMilliseconds = Timeout.Infinite, Action<object> resultHandler = null)
        {
            int registerRetryAttempts = (int)m_tweaksRepository.WaitForVCTaskRetryAttemptNum;
            int registerRetryMilliseconds = (int)m_tweaksRepository.WaitForVCTasRetryFrequencyInMs;
            try
            {
                RetryUtils.RetryAction<SocketException>(() =>
                {
                    InvokeIxdavanTaskCreated(taskmor);
                    WaitForTask(taskmor, timeoutInMilliseconds, resultHandler);
                }, retryAttempts: registerRetryAttempts, retryMillisecondToSleep: registerRetryMilliseconds);
            }
            catch (SocketException e)
            {
                s_logger.Error(e, $"Failed to verify task ended successfully");
                throw;
            }
        }

        /// <summary>
        /// Raises the event with the task's id and the current UTC time; with no subscribers
        /// nothing happens. Some callers use it alone, without waiting, so the event does not mean
        /// the task has finished.
        /// </summary>
        private void InvokeIxdavanTaskCreated(ManagedObjectReference ixdavanTaskCreated)
        {
            if (IxdavanVCenterTaskCreatedEvent != null)
            {
                IxdavanVCenterTaskCreatedEvent(new IxdavanHypervisorTask(ixdavanTaskCreated.Value, DateTime.UtcNow));
            }
        }

        /// <summary>
        /// Public wait with no notification and no retry. Callers that need both go through
        /// InvokeIxdavanTaskCreatedAndWaitForTask.
        /// </summary>
        public void WaitForTask(ManagedObjectReference taskmor, int timeoutInMilliseconds, Action<object> resultHandler = null)
        {
            ServiceUtilV25.WaitForTask(taskmor, resultHandler, timeoutInMilliseconds);
        }

        /// <summary>
        /// Handlers are added with += and never removed here, so registering the same delegate
        /// twice makes it run twice for each task.
        /// </summary>
        private event HandleIxdavanVCenterTaskCreatedDelegate IxdavanVCenterTaskCreatedEvent;
        public void RegisterToIxdavanTaskCreated(HandleIxdavanVCenterTaskCreatedDelegate func)
        {
            IxdavanVCenterTaskCreatedEvent += func;
        }

        public bool PbmExist => AppUtil.PbmExist;

        public bool PbmTestConnectivity()
        {
            return AppUtil.PbmTestConnectivity();
        }

        /// <summary>
        /// Both storage-policy reads go through the PBM util obtained from AppUtil; the first also
        /// passes the given names.
        /// </summary>
        public IEnumerable<PbmPolicyWithDatastoreInfo> GetStorageProfiles(IEnumerable<string> vcdSpNames)
        {
            return AppUtil.GetServicePbmUtil().GetStorageProfiles(AppUtil, vcdSpNames);
        }

        public IEnumerable<PbmProfile> GetStoragePolicies()
        {
            return AppUtil.GetServicePbmUtil().GetStorageProfiles(AppUtil);
        }

        public ManagedObjectReference CreateVApp(ManagedObjectReference mor, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder)
        {
            return VimService.CreateVApp(mor, name, resSpec, configSpec, vmFolder);
        }

        public ManagedObjectReference CreateResourcePool(ManagedObjectReference mor, string name, ResourceConfigSpec spec)
        {
            return VimService.CreateResourcePool(mor, name, spec);
        }

        /// <summary>
        /// The argument is the entity to destroy and is handed to Destroy_Task; the wait has no
        /// time limit.
        /// </summary>
        public void DestroyTask(ManagedObjectReference task)
        {
            ManagedObjectReference taskMor = VimService.Destroy_Task(task);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        public void MoveIntoResourcePool(ManagedObjectReference resourcePoolMor, ManagedObjectReference[] list)
        {
            VimService.MoveIntoResourcePool(resourcePoolMor, list);
        }

        public void UpdateVAppConfig(ManagedObjectReference mor, VAppConfigSpec spec)
        {
            VimService.UpdateVAppConfig(mor, spec);
        }

        public void DeselectVnicForNicType(ManagedObjectReference mor, string nicType, string device)
        {
            VimService.DeselectVnicForNicType(mor, nicType, device);
        }

        public void SelectVnicForNicType(ManagedObjectReference mor, string nicType, string device)
        {
            VimService.SelectVnicForNicType(mor, nicType, device);
        }

        public ManagedObjectReference GetRootFolder()
        {
            return ServiceContent.rootFolder;
        }

        public ManagedObjectReference GetVCenterSettings()
        {
            return ServiceContent.setting;
        }

        public ManagedObjectReference PropertyCollector => ServiceContent.propertyCollector;

        /// <summary>
        /// Creates an extra property collector on the server. Nothing here tracks it, so release it
        /// with DestroyPropertyCollector when done.
        /// </summary>
        public ManagedObjectReference CreatePropertyCollector(ManagedObjectReference mor)
        {
            ManagedObjectReference mo = VimService.CreatePropertyCollector(mor);
            return mo;
        }

        public void DestroyPropertyCollector(ManagedObjectReference mor)
        {
            VimService.DestroyPropertyCollector(mor);
        }


        /// <summary>
        /// Creates the task collector and then sets its page size in a second call. If that second
        /// call throws, the collector already exists on the server and is not destroyed here.
        /// </summary>
        public ManagedObjectReference CreateCollectorForTasks(TaskFilterSpec filter, int tasksCollectorPageSize)
        {
            ManagedObjectReference mo = VimService.CreateCollectorForTasks(ServiceContent.taskManager, filter);
            VimService.SetCollectorPageSize(mo, tasksCollectorPageSize);
            return mo;
        }

        public void DestroyCollector(ManagedObjectReference tasksCollector)
        {
            VimService.DestroyCollector(tasksCollector);
        }

        /// <summary>
        /// Registers the VM from its vmx path with the template flag false, then blocks until
        /// registration ends. The method returns the task reference, not the VM; the new VM is in
        /// the task's result.
        /// </summary>
        public ManagedObjectReference RegisterVmTask(ManagedObjectReference vmFolder, string vmxPathWithDatastore, string vmName, ManagedObjectReference hostResourcePool, ManagedObjectReference host)
        {
            ManagedObjectReference registerVmTask = VimService.RegisterVM_Task(vmFolder, vmxPathWithDatastore, vmName, false, hostResourcePool, host);
            InvokeIxdavanTaskCreatedAndWaitForTask(registerVmTask);
            return registerVmTask;
        }

        public void UnregisterVM(ManagedObjectReference vm)
        {
            VimService.UnregisterVM(vm);
        }

        /// <summary>
        /// Seconds are converted to milliseconds for the wait: 600 becomes 600000.
        /// </summary>
        public ManagedObjectReference CloneVmTask(ManagedObjectReference vmMor, string name, int timeoutInSec, ManagedObjectReference folderMor, VirtualMachineCloneSpec vmCloneSpec)
        {
            ManagedObjectReference cloneVmTask = VimService.CloneVM_Task(vmMor, folderMor, name, vmCloneSpec);
            InvokeIxdavanTaskCreatedAndWaitForTask(cloneVmTask, timeoutInSec * 1000);
            return cloneVmTask;
        }

        /// <summary>
        /// Only a finite timeout is scaled. Timeout.Infinite (-1) is passed through unchanged, so
        /// the wait receives that value itself rather than -1000. A value of 30 becomes 30000.
        /// </summary>
        public ManagedObjectReference CreateSnapshot_Task(ManagedObjectReference vmMor, string name, string description, bool memory, bool quiesce, int timeoutInSec = Timeout.Infinite)
        {
            ManagedObjectReference snapshotTask = VimService.CreateSnapshot_Task(vmMor, name, description, memory, quiesce);
            if (timeoutInSec != Timeout.Infinite)
            {
                timeoutInSec *= 1000;
            }
            InvokeIxdavanTaskCreatedAndWaitForTask(snapshotTask, timeoutInSec);
            return snapshotTask;
        }

        /// <summary>
        /// Reverts to the current snapshot, optionally on the given host, and converts seconds to
        /// milliseconds for the wait.
        /// </summary>
        public ManagedObjectReference RevertToCurrentSnapshotTask(ManagedObjectReference vmMor, int timeoutInSec, ManagedObjectReference vmHostMor)
        {
            ManagedObjectReference taskMor = VimService.RevertToCurrentSnapshot_Task(vmMor, vmHostMor, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInSec * 1000);
            return taskMor;
        }

        /// <summary>
        /// The reset, suspend and power methods take their timeout already in milliseconds, unlike
        /// the seconds-based methods around them.
        /// </summary>
        public void ResetVmTask(ManagedObjectReference vmMor, int timeoutInMilliseconds)
        {
            ManagedObjectReference taskMor = VimService.ResetVM_Task(vmMor);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInMilliseconds);
        }

        public void SuspendVmTask(ManagedObjectReference vmMor, int timeoutInMilliseconds)
        {
            ManagedObjectReference taskMor = VimService.SuspendVM_Task(vmMor);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInMilliseconds);
        }


        public void PowerOffVmTask(ManagedObjectReference vmMor, int timeoutInMilliseconds)
        {
            ManagedObjectReference taskMor = VimService.PowerOffVM_Task(vmMor);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInMilliseconds);
        }

        public void PowerOnVmTask(ManagedObjectReference vmMor, ManagedObjectReference host, int timeoutInMilliseconds)
        {
            ManagedObjectReference taskMor = VimService.PowerOnVM_Task(vmMor, host);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInMilliseconds);
        }

        public void ReconfigureAutostart(ManagedObjectReference mor, HostAutoStartManagerConfig spec)
        {
             VimService.ReconfigureAutostart(mor, spec);
        }

        /// <summary>
        /// Returns without waiting, because this call yields no task reference to follow.
        /// </summary>
        public void ShutdownGuest(ManagedObjectReference vmMor)
        {
            VimService.ShutdownGuest(vmMor);
        }

        /// <summary>
        /// Both move methods scale seconds to milliseconds. The virtual-disk move sends force as
        /// false and no profile.
        /// </summary>
        public void MoveDatastoreFileTask(string sourceFile, ManagedObjectReference sourceDatacenter, string targetFile, ManagedObjectReference targetDatacenter, int timeoutInSeconds)
        {
            ManagedObjectReference taskMor = VimService.MoveDatastoreFile_Task(ServiceContent.fileManager, sourceFile, sourceDatacenter, targetFile, targetDatacenter, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInSeconds * 1000);
        }

        public void MoveVirtualDiskTask(string sourceFile, ManagedObjectReference sourceDatacenter, string targetFile, ManagedObjectReference targetDatacenter, int timeoutInSeconds)
        {
            ManagedObjectReference taskMor = VimService.MoveVirtualDisk_Task(ServiceContent.virtualDiskManager, sourceFile, sourceDatacenter, targetFile, targetDatacenter, false, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInSeconds * 1000);
        }

        /// <summary>
        /// createParentDirectories is nullable and forwarded as is, null included.
        /// </summary>
        public void MakeDirectory(string name, ManagedObjectReference datacenter, bool? createParentDirectories)
        {
            VimService.MakeDirectory(ServiceContent.fileManager, name, datacenter, createParentDirectories);
        }

        public void CopyDatastoreFileTask(string sourceFile, ManagedObjectReference sourceDatacenter, string targetFile, ManagedObjectReference targetDatacenter, bool overwriteFile)
        {
            ManagedObjectReference taskMor = VimService.CopyDatastoreFile_Task(ServiceContent.fileManager, sourceFile, sourceDatacenter, targetFile, targetDatacenter, overwriteFile);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        /// <summary>
        /// Logs the current stack trace at debug level on every search, then blocks until the
        /// search ends. The search result is carried by the returned task reference.
        /// </summary>
        public ManagedObjectReference SearchDatastoreTask(HostDatastoreBrowserSearchSpec searchSpec, ManagedObjectReference datastoreBrowserMor, string diskFullName)
        {
            s_logger.Debug($"Searching for: {diskFullName}. {Environment.StackTrace}");
            ManagedObjectReference searchDatastoreMor = VimService.SearchDatastore_Task(datastoreBrowserMor, diskFullName, searchSpec);
            InvokeIxdavanTaskCreatedAndWaitForTask(searchDatastoreMor);
            return searchDatastoreMor;
        }

        /// <summary>
        /// Same flow as SearchDatastoreTask, but through SearchDatastoreSubFolders_Task so
        /// sub-folders are searched too.
        /// </summary>
        public ManagedObjectReference SearchDatastoreSubFoldersTask(HostDatastoreBrowserSearchSpec searchSpec, ManagedObjectReference datastoreBrowserMor, string diskFullName)
        {
            s_logger.Debug($"Searching for: {diskFullName}. {Environment.StackTrace}");
            ManagedObjectReference searchDatastoreMor = VimService.SearchDatastoreSubFolders_Task(datastoreBrowserMor, diskFullName, searchSpec);
            InvokeIxdavanTaskCreatedAndWaitForTask(searchDatastoreMor);
            return searchDatastoreMor;
        }

        /// <summary>
        /// Direct, non-task delete on the given object. Do not confuse it with the guest-file
        /// overload further down, which takes credentials.
        /// </summary>
        public void DeleteFile(ManagedObjectReference mor, string datastorePath)
        {
            VimService.DeleteFile(mor, datastorePath);
        }

        /// <summary>
        /// Task-based delete through the file manager; the wait has no time limit.
        /// </summary>
        public void DeleteDatastoreFileTask(ManagedObjectReference datacenterMor, string fullPath)
        {
            ManagedObjectReference fileManagerMor = ServiceContent.fileManager;
            ManagedObjectReference taskMor = VimService.DeleteDatastoreFile_Task(fileManagerMor, fullPath, datacenterMor);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }
        /// <summary>
        /// Returns the task reference once the task has completed; the created VM is in the task's
        /// result.
        /// </summary>
        public ManagedObjectReference CreateVM_Task(ManagedObjectReference vmDestinationFolder, VirtualMachineConfigSpec vmConfigSpec,
            ManagedObjectReference resourcePoolMor, ManagedObjectReference hostMor)
        {
            var taskMor = VimService.CreateVM_Task(vmDestinationFolder, vmConfigSpec, resourcePoolMor, hostMor);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
            return taskMor;
        }

        public void UpgradeVM_Task(ManagedObjectReference vmMor)
        {
            var taskMor = VimService.UpgradeVM_Task(vmMor, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        /// <summary>
        /// Only builds a spec through VMUtilsV25 with the current AppUtil. Creating the VM is a
        /// separate call, such as CreateVM_Task or CreateChildVM_Task.
        /// </summary>
        public VirtualMachineConfigSpec CreateVmConfigSpec(string vmName, string datastoreName, int volSizeMb, 
            ManagedObjectReference computeResourceMor, ManagedObjectReference hostMor, VirtualSCSISharing scsiShareBusMode)
        {
            VMUtilsV25 vmUtils = new VMUtilsV25(AppUtil);
            var vmConfigSpec = vmUtils.createVmConfigSpec(vmName, datastoreName, volSizeMb, computeResourceMor, hostMor, scsiShareBusMode);

            return vmConfigSpec;
        } 

        public ManagedObjectReference CreateChildVM_Task(ManagedObjectReference host, ManagedObjectReference vAppMor, VirtualMachineConfigSpec vmConfigSpec)
        {
            var taskMor = VimService.CreateChildVM_Task(vAppMor, vmConfigSpec, host);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
            return taskMor;
        }

        /// <summary>
        /// The final true asks the server to merge spec into the existing pod configuration instead
        /// of replacing it.
        /// </summary>
        public void ConfigureStorageDrsForPod_Task(ManagedObjectReference storagePod, StorageDrsConfigSpec spec)
        {
            var taskMor = VimService.ConfigureStorageDrsForPod_Task(ServiceContent.storageResourceManager, storagePod, spec, true);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        /// <summary>
        /// Same call as DestroyTask; both wait with no time limit.
        /// </summary>
        public void Destroy_Task(ManagedObjectReference vmMor)
        {
            var taskMor = VimService.Destroy_Task(vmMor);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        public void Rename_Task(ManagedObjectReference vmMor, string vmNewName)
        {
            var taskMor = VimService.Rename_Task(vmMor, vmNewName);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        /// <summary>
        /// timeout is passed unchanged, so it must already be in milliseconds, unlike the
        /// seconds-based snapshot methods.
        /// </summary>
        public void RemoveAllSnapshots_Task(ManagedObjectReference vmMor, int timeout)
        {
            ManagedObjectReference taskMor = VimService.RemoveAllSnapshots_Task(vmMor, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeout);
        }

        public void ReconfigVM_Task(ManagedObjectReference vmMor, VirtualMachineConfigSpec vmConfigSpec)
        {
            ManagedObjectReference taskMor = VimService.ReconfigVM_Task(vmMor, vmConfigSpec);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }       

        /// <summary>
        /// Unlike most task methods, the two maintenance-mode calls neither notify subscribers nor
        /// wait; the caller gets the task and tracks it. timeoutInSeconds is sent to the server
        /// with the request and is not a local wait.
        /// </summary>
        public ManagedObjectReference EnterHostMaintenanceMode(ManagedObjectReference hostMor, int timeoutInSeconds)
        {
            return VimService.EnterMaintenanceMode_Task(hostMor, timeoutInSeconds, null, null);
        }

        public ManagedObjectReference ExitHostMaintenanceMode(ManagedObjectReference hostMor, int timeoutInSeconds)
        {
            return VimService.ExitMaintenanceMode_Task(hostMor, timeoutInSeconds);
        }

        public void ChangeHostLockdownMode(ManagedObjectReference hostMor, HostLockdownMode lockdownMode)
        {
            VimService.ChangeLockdownMode(hostMor, lockdownMode);
        }

        public ManagedObjectReference CreateFolder(ManagedObjectReference parentFolder, string folderName)
        {
            return VimService.CreateFolder(parentFolder, folderName);
        }

        /// <summary>
        /// Starts the destroy and notifies subscribers but does not wait, so the folder may still
        /// exist when this returns. The same holds for the datastore move below.
        /// </summary>
        public void DestroyDatastoreFolder(ManagedObjectReference folder)
        {
            var taskMor = VimService.Destroy_Task(folder);
            InvokeIxdavanTaskCreated(taskMor);
        }

        public void MoveDatastoreToFolder(ManagedObjectReference datastore, ManagedObjectReference toFolder)
        {
            var taskMor = VimService.MoveIntoFolder_Task(toFolder, new ManagedObjectReference[] {datastore});
            InvokeIxdavanTaskCreated(taskMor);
        }

        public void RefreshStorageSystem(ManagedObjectReference hostStorageSystem)
        {
            VimService.RefreshStorageSystem(hostStorageSystem);
        }

        /// <summary>
        /// Promotes the VM's disks with the unlink flag set to true and no disk list, then waits
        /// without a time limit.
        /// </summary>
        public void PromoteDisks_Task(ManagedObjectReference vmMor)
        {
            var taskMor = VimService.PromoteDisks_Task(vmMor, true, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        public DiskChangeInfo QueryChangedDiskAreas(ManagedObjectReference mor, ManagedObjectReference snapshot, int deviceKey, long startOffset,
                                                    string changeId)
        {
            return VimService.QueryChangedDiskAreas(mor, snapshot, deviceKey, startOffset, changeId);
        }

        /// <summary>
        /// removeChildren is false, so only this snapshot is removed; consolidation is left null.
        /// </summary>
        public void RemoveSnapshot_Task(ManagedObjectReference snapMor)
        {
            ManagedObjectReference taskMor = VimService.RemoveSnapshot_Task(snapMor, false, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        /// <summary>
        /// Uses default priority and no required power state; timeout goes to the wait unchanged.
        /// </summary>
        public void MigrateVM_Task(ManagedObjectReference vmMor, ManagedObjectReference hostMor, ManagedObjectReference resourcePool, int timeout)
        {
            ManagedObjectReference taskMor = VimService.MigrateVM_Task(vmMor, resourcePool, hostMor, VirtualMachineMovePriority.defaultPriority, null);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeout);
        }

        /// <summary>
        /// Starts the relocation, then blocks until it ends while an optional background task
        /// reports progress. Any exception from the wait is logged and rethrown as
        /// VMBasicsException carrying the VM and task ids, with the original as the inner
        /// exception.
        /// </summary>
        public ManagedObjectReference RelocateVM_Task(ManagedObjectReference vmMor, VirtualMachineRelocateSpec spec, int timeoutInMilliseconds = Timeout.Infinite, BasicsReportTaskStatusSettings reportSettings = null)
        {
            ManagedObjectReference taskmor = VimService.RelocateVM_Task(vmMor, spec, null);
            // Signal that stops the reporter. It starts unset and is set in the finally block, so
            // reporting ends whether the wait succeeds or throws.
            ManualResetEvent manualReset = new ManualResetEvent(false);
            try
            {
                if (reportSettings != null)
                {
                    // The reporter runs on the thread pool and is not awaited. This method only
                    // signals it, so a poll that is already running may finish after the
                    // relocation call has returned.
                    Task.Factory.StartNew(() => ReportRelocateVMProgress(vmMor, reportSettings, taskmor, manualReset));
                }
                try
                {
                    InvokeIxdavanTaskCreatedAndWaitForTask(taskmor, timeoutInMilliseconds);
                }
                catch (Exception e)
                {
                    string eMessage = $"VM:{vmMor.Value}, Task: {taskmor.Value}. Error occurred";
                    s_logger.Error(e, eMessage);
                    throw new VMBasicsException(eMessage, e);
                }
            }
            finally
            {
                // Set only when a reporter was started; without settings nothing is waiting on the
                // signal.
                if (reportSettings != null)
                {
                    manualReset.Set();
                }
            }
            return taskmor;
        }

        /// <summary>
        /// Polls once per PollIntervalMs. WaitOne returns false on each timeout, which triggers a
        /// report, and true once the signal is set, which ends the loop. With 2000 ms, the first
        /// report comes about two seconds after the start. An error while reading the task info or
        /// inside ReportStatusFunc is logged and stops further reports, while the relocation itself
        /// carries on.
        /// </summary>
        private void ReportRelocateVMProgress(ManagedObjectReference vmMor, BasicsReportTaskStatusSettings reportSettings, ManagedObjectReference taskmor, ManualResetEvent manualReset)
        {
            while (!manualReset.WaitOne(TimeSpan.FromMilliseconds(reportSettings.PollIntervalMs)))
            {
                try
                {
                    s_logger.Debug($"VM:{vmMor.Value}, Task: {taskmor.Value}");
                    // Reads the task's info afresh on each poll, so every report shows the state
                    // at that moment.
                    TaskInfo info = GetDynamicProperty<TaskInfo>(taskmor, "info");
                    reportSettings.ReportStatusFunc(info);
                }
                catch(Exception e)
                {
                    s_logger.Error(e, $"{taskmor.Value}: Error occurred");
                    return;
                }

            }
        }

        /// <summary>
        /// force is forwarded; when true, the host reboots even if it is not in maintenance mode.
        /// </summary>
        public void RebootHost_Task(ManagedObjectReference hostMor, bool force)
        {
            ManagedObjectReference taskMor = VimService.RebootHost_Task(hostMor, force);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        public void ShutdownHost_Task(ManagedObjectReference hostMor, bool force)
        {
            ManagedObjectReference taskMor = VimService.ShutdownHost_Task(hostMor, force);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        public ManagedObjectReference GetMoRefProp(ManagedObjectReference objMor, string propName)
        {
            return ServiceUtilV25.GetMoRefProp(objMor, propName);
        }

        /// <summary>
        /// Creates a server-side task record for a custom operation and announces its task
        /// reference. The caller then drives that record through SetTaskState, SetTaskDescription,
        /// UpdateProgress or CancelTask.
        /// </summary>
        public TaskInfo CreateTask(ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey)
        {
            var taskInfo = VimService.CreateTask(ServiceContent.taskManager, obj, taskTypeId, initiatedBy, cancelable, parentTaskKey, null);
            InvokeIxdavanTaskCreated(taskInfo.task);

            return taskInfo;
        }

        public void SetTaskState(ManagedObjectReference task, TaskInfoState state, object result, LocalizedMethodFault fault)
        {
            VimService.SetTaskState(task, state, result, fault);
        }

        public void SetTaskDescription(ManagedObjectReference task, LocalizableMessage description)
        {
            VimService.SetTaskDescription(task, description);
        }

        public void CancelTask(ManagedObjectReference task)
        {
            VimService.CancelTask(task);
        }

        public void UpdateProgress(ManagedObjectReference task, int percentDone)
        {
            VimService.UpdateProgress(task, percentDone);
        }

        public void VimUpdateConfig(ManagedObjectReference mor, string name, ResourceConfigSpec config)
        {
            VimService.UpdateConfig(mor, name, config);
        }

        /// <summary>
        /// Registers through the extension manager; the key comes from ext itself, not from
        /// c_pluginKey.
        /// </summary>
        public void RegisterExtension(Extension ext)
        {
            ManagedObjectReference extMgr = ServiceContent.extensionManager;
            VimService.RegisterExtension(extMgr, ext);
        }

        /// <summary>
        /// Alarm listing, alarm state and alarm creation are all scoped to
        /// AppUtil._connection.Root.
        /// </summary>
        public ManagedObjectReference[] GetAlarms()
        {
            ManagedObjectReference alarmMgr = ServiceContent.alarmManager;
            return VimService.GetAlarm(alarmMgr, AppUtil._connection.Root);
        }

        public AlarmState[] GetAlarmState()
        {
            ManagedObjectReference alarmMgr = ServiceContent.alarmManager;
            return VimService.GetAlarmState(alarmMgr, AppUtil._connection.Root);
        }

        public void RemoveAlarm(ManagedObjectReference alarm)
        {
            VimService.RemoveAlarm(alarm);
        }

        public ManagedObjectReference CreateAlarm(AlarmSpec alarmSpec)
        {
            ManagedObjectReference alarmMgr = ServiceContent.alarmManager;
            var mor = VimService.CreateAlarm(alarmMgr, AppUtil._connection.Root, alarmSpec);
            InvokeIxdavanTaskCreated(mor);

            return mor;
        }

        public void UnregisterPlugin()
        {
            ManagedObjectReference extMgr = ServiceContent.extensionManager;
            VimService.UnregisterExtension(extMgr, c_pluginKey);
        }

        public Extension FindExtension()
        {
            ManagedObjectReference extMgr = ServiceContent.extensionManager;
            return VimService.FindExtension(extMgr, c_pluginKey);
        }

        /// <summary>
        /// Starts the patch install, logs its task id and waits with no time limit. resultHander
        /// becomes the wait's result handler, so the caller's handler gets whatever the wait passes
        /// it.
        /// </summary>
        public void InstallHostPatchV2_Task(System.Action<object> resultHander, ManagedObjectReference hostPatchManagerMor, string[] metadataUrals, string[] offlineBundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec hostPatchManagerPatchManagerOperationSpec)
        {
            var taskMor = VimService.InstallHostPatchV2_Task(hostPatchManagerMor, metadataUrals, offlineBundleUrls, vibUrls, hostPatchManagerPatchManagerOperationSpec);
            s_logger.Info($"Host patch Installation task started. MOR ID {taskMor.Value}");
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, resultHandler: resultHander);
        }

        /// <summary>
        /// Blocks until the query task ends and returns it; the query result is read from the task.
        /// </summary>
        public ManagedObjectReference QueryHostPatch_Task(ManagedObjectReference hostPatchManagerMor, HostPatchManagerPatchManagerOperationSpec hostPatchManagerPatchManagerOperationSpec)
        {
            var taskMor = VimService.QueryHostPatch_Task(hostPatchManagerMor, hostPatchManagerPatchManagerOperationSpec);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);

            return taskMor;
        }

        public void UninstallHostPatch_Task(ManagedObjectReference hostPatchManagerMor, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec hostPatchManagerPatchManagerOperationSpec)
        {
            var taskMor = VimService.UninstallHostPatch_Task(hostPatchManagerMor, bulletinIds, hostPatchManagerPatchManagerOperationSpec);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        public void UpdateModuleOptionString(ManagedObjectReference mor, string name, string options)
        {
            VimService.UpdateModuleOptionString(mor, name, options);
        }

        public DiagnosticManagerLogDescriptor[] VimQueryDescriptions(ManagedObjectReference hostMor)
        {
            var diagnosticManager = ServiceContent.diagnosticManager;
            return VimService.QueryDescriptions(diagnosticManager, hostMor);
        }

        /// <summary>
        /// Only the dictionary keys are sent, as the objects to collect logs from; the values are
        /// not read here. The task is announced but not awaited.
        /// </summary>
        public ManagedObjectReference GenerateLogBundles_Task(Dictionary<ManagedObjectReference, string> morToOutputFile, bool optionalVcenterLogsPathHasValue)
        {
            var diagnosticManager = ServiceContent.diagnosticManager;
            var taskMor = VimService.GenerateLogBundles_Task(diagnosticManager, optionalVcenterLogsPathHasValue, morToOutputFile.Keys.ToArray());
            InvokeIxdavanTaskCreated(taskMor);

            return taskMor;
        }

        /// <summary>
        /// start and lines are forwarded unchanged, null included.
        /// </summary>
        public DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference host, string key, int? start, int? lines)
        {
            var diagnosticManager = ServiceContent.diagnosticManager;
            return VimService.BrowseDiagnosticLog(diagnosticManager, host, key, start, lines);
        }

        public void UpdateServicePolicy(ManagedObjectReference mor, string id, string policy)
        {
            VimService.UpdateServicePolicy(mor, id, policy);
        }

        public void StartService(ManagedObjectReference mor, string id)
        {
            VimService.StartService(mor, id);
        }

        public void StopService(ManagedObjectReference mor, string id)
        {
            VimService.StopService(mor, id);
        }

        public void EnableRuleset(ManagedObjectReference mor, string id)
        {
            VimService.EnableRuleset(mor, id);
        }

        public void DisableRuleset(ManagedObjectReference mor, string id)
        {
            VimService.DisableRuleset(mor, id);
        }

        public void EnterLockdownMode(ManagedObjectReference mor)
        {
            VimService.EnterLockdownMode(mor);
        }

        public void ExitLockdownMode(ManagedObjectReference mor)
        {
            VimService.ExitLockdownMode(mor);
        }

        public ManagedObjectReference AuthorizationManager => ServiceContent.authorizationManager;

        /// <summary>
        /// Posts eventEx through the event manager, linked to taskInfo.
        /// </summary>
        public void PostEvent(TaskInfo taskInfo, EventEx eventEx)
        {
            var eventManager = ServiceContent.eventManager;
            VimService.PostEvent(eventManager, eventEx, taskInfo);
        }

        /// <summary>
        /// Reads up to eventCollectionPageSize events from the collector's current position;
        /// RewindCollector moves that position back to the start.
        /// </summary>
        public Event[] ReadNextEvents(ManagedObjectReference collectorMor, int eventCollectionPageSize)
        {
            return VimService.ReadNextEvents(collectorMor, eventCollectionPageSize);
        }

        public void RewindCollector(ManagedObjectReference collectorMor)
        {
            VimService.RewindCollector(collectorMor);
        }

        public ManagedObjectReference CreateCollectorForEvents(EventFilterSpec filter)
        {
            var eventMgrMr = ServiceContent.eventManager;
            var collectorMor = VimService.CreateCollectorForEvents(eventMgrMr, filter);
            InvokeIxdavanTaskCreated(collectorMor);

            return collectorMor;
        }

        /// <summary>
        /// CheckForUpdates returns at once with whatever changed since version. WaitForUpdates
        /// blocks until a change arrives, and CancelWaitForUpdates releases a blocked call on the
        /// same collector.
        /// </summary>
        public UpdateSet CheckForUpdates(ManagedObjectReference pcMor, string version)
        {
            return VimService.CheckForUpdates(pcMor, version);
        }

        public UpdateSet WaitForUpdates(ManagedObjectReference pcMor, string version)
        {
            return VimService.WaitForUpdates(pcMor, version);
        }

        public void CancelWaitForUpdates(ManagedObjectReference pcMor)
        {
            VimService.CancelWaitForUpdates(pcMor);
        }

        public ManagedObjectReference CreateFilter(ManagedObjectReference pcMor, PropertyFilterSpec filterSpec, bool partialUpdates)
        {
            return VimService.CreateFilter(pcMor, filterSpec, partialUpdates);
        }

        public void DestroyPropertyFilter(ManagedObjectReference pfs)
        {
            VimService.DestroyPropertyFilter(pfs);
        }

        /// <summary>
        /// The true argument applies config as a change to the current settings rather than a full
        /// replacement; the wait has no time limit.
        /// </summary>
        public void ReconfigureComputeResource_Task(ManagedObjectReference computeResourceMor, ClusterConfigSpecEx config)
        {
            var taskMor = VimService.ReconfigureComputeResource_Task(computeResourceMor, config, true);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        /// <summary>
        /// Overload without page sizing, so the collector keeps the server's default page size.
        /// </summary>
        public ManagedObjectReference CreateCollectorForTasks(TaskFilterSpec filter)
        {
            return VimService.CreateCollectorForTasks(ServiceContent.taskManager, filter);
        }

        public TaskInfo[] ReadNextTasks(ManagedObjectReference collector, int max)
        {
            return VimService.ReadNextTasks(collector, max);
        }

        /// <summary>
        /// Asks the server for its clock through the service instance reference held by the
        /// connection.
        /// </summary>
        public DateTime GetServerTime()
        {
            ManagedObjectReference svcRef = AppUtil._connection.ServiceRef;
            DateTime serverTime = VimService.CurrentTime(svcRef);
            return serverTime;
        }

        public void RefreshDatastore(ManagedObjectReference datastoreMor)
        {
            VimService.RefreshDatastore(datastoreMor);
        }

        public void RefreshDatastoreStorageInfo(ManagedObjectReference datastoreMor)
        {
            VimService.RefreshDatastoreStorageInfo(datastoreMor);
        }

        /// <summary>
        /// Starts the refresh asynchronously. Completion arrives through handlers added to the
        /// proxy's RefreshDatastoreCompleted event by RegisterRefreshDatastoreComplete.
        /// </summary>
        public void RefreshDatastoreAsync(ManagedObjectReference datastoreMor, object userState)
        {
            VimService.RefreshDatastoreAsync(datastoreMor, userState);
        }

        public void RegisterRefreshDatastoreComplete(RefreshDatastoreCompletedEventHandler refreshDatastoreAsyncComplete)
        {
            VimService.RefreshDatastoreCompleted += refreshDatastoreAsyncComplete;
        }

        public IscsiPortInfo[] QueryBoundVnics(ManagedObjectReference iscsiManager, string hbaDevice)
        {
            return VimService.QueryBoundVnics(iscsiManager, hbaDevice);
        }

        public void UpdatePortGroup(ManagedObjectReference networkSystem, string name, HostPortGroupSpec portGroupSpec)
        {
            VimService.UpdatePortGroup(networkSystem, name, portGroupSpec);
        }

        public void ReconfigureDVPortgroup_Task(ManagedObjectReference virtualPortGroup, DVPortgroupConfigSpec spec)
        {
            var taskMor = VimService.ReconfigureDVPortgroup_Task(virtualPortGroup, spec);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor);
        }

        public void AddPortGroup(ManagedObjectReference hostNetworkSystem, HostPortGroupSpec newPortGroupSpec)
        {
            VimService.AddPortGroup(hostNetworkSystem, newPortGroupSpec);
        }

        public void RemovePortGroup(ManagedObjectReference hostNetworkSystem, string name)
        {
            VimService.RemovePortGroup(hostNetworkSystem, name);
        }

        /// <summary>
        /// Returns an HTTP NFC lease; the three lease methods below report progress on it, abort it
        /// or complete it.
        /// </summary>
        public ManagedObjectReference ImportVApp(ManagedObjectReference resourcePoolMor, ImportSpec importSpec, ManagedObjectReference folderMor, ManagedObjectReference hostMor)
        {
            return VimService.ImportVApp(resourcePoolMor, importSpec, folderMor, hostMor);
        }

        public void HttpNfcLeaseProgress(ManagedObjectReference httpNfcLeaseMor, int percent)
        {
            VimService.HttpNfcLeaseProgress(httpNfcLeaseMor, percent);
        }

        public void HttpNfcLeaseAbort(ManagedObjectReference httpNfcLeaseMor, LocalizedMethodFault fault)
        {
            VimService.HttpNfcLeaseAbort(httpNfcLeaseMor, fault);
        }

        public void HttpNfcLeaseComplete(ManagedObjectReference httpNfcLeaseMor)
        {
            VimService.HttpNfcLeaseComplete(httpNfcLeaseMor);
        }

        public OvfCreateImportSpecResult CreateImportSpec(ManagedObjectReference ovfManagerMor, string ovfDescriptor, ManagedObjectReference resourcePoolMor, ManagedObjectReference datastoreMor, OvfCreateImportSpecParams importSpecParams)
        {
            return VimService.CreateImportSpec(ovfManagerMor, ovfDescriptor, resourcePoolMor, datastoreMor, importSpecParams);
        }

        public ManagedObjectReference OvfManager => ServiceContent.ovfManager;

        public VirtualNicManagerNetConfig QueryNetConfig(ManagedObjectReference virtualNicManager, string vmotion)
        {
            return VimService.QueryNetConfig(virtualNicManager, vmotion);
        }

        /// <summary>
        /// The summary is read with no collector and cast, so a summary of any other type throws
        /// InvalidCastException.
        /// </summary>
        public OpaqueNetworkSummary GetOpaqueNetworkSummary(ManagedObjectReference opaqueNetworkMor)
        {
            var summary = (OpaqueNetworkSummary)ServiceUtilV25.GetDynamicProperty(opaqueNetworkMor, "summary", null);
            return summary;
        }

        /// <summary>
        /// Requests name, parent and summary for each OpaqueNetwork under the folder in one full
        /// traversal. Each row is an object array with the object reference first, followed by the
        /// requested fields in the order listed, and the indexes below rely on that order.
        /// </summary>
        public IEnumerable<OpaqueNetworkEntityInformation> GetOpaqueNetworkEntities(ManagedObjectReference rootNetworkFolder)
        {
            try
            {
                var entitiesInfo = new List<OpaqueNetworkEntityInformation>();
                var mos = ServiceUtilV25.GetDecendentMoRefsForMultipleTypes(rootNetworkFolder,
                    new Dictionary<string, string[]>() { { "OpaqueNetwork", new[] { "name", "parent", "summary" } } }
                    , TraversalFlags.FullTraversal, m_tweaksRepository.VCenterUsePaginationForGetProperties).ToArray();
                foreach (var element in mos)
                {
                    var fields = (object[])element;
                    var mor = (ManagedObjectReference)fields[0];
                    var name = (string)fields[1];
                    var parent = (ManagedObjectReference)fields[2];
                    var summary = fields[3];
                    entitiesInfo.Add(new OpaqueNetworkEntityInformation(mor, parent, parent, name, summary));
                }

                return entitiesInfo;

            }
            catch (FaultException<XmlNode> ex)
            {
                // A SOAP fault here is treated as the server not knowing the OpaqueNetwork type:
                // it is logged at info level and an empty list is returned. Other exceptions
                // propagate.
                s_logger.Info(ex, $"Opaque network type is not supported by VC");
                return new List<OpaqueNetworkEntityInformation>();
            }
        }

        /// <summary>
        /// Each access reads processManager from the guest operations manager, so every guest
        /// process call costs one extra property read.
        /// </summary>
        private ManagedObjectReference GuestProcessManager => GetDynamicProperty<ManagedObjectReference>(ServiceContent.guestOperationsManager, "processManager");
        /// <summary>
        /// Starts the program and returns its guest process id without waiting for it to end;
        /// GetProcess can then look it up by that id.
        /// </summary>
        public long RunProcess(ManagedObjectReference vmMor, GuestAuthentication auth, string programPath, string programArguments, string workingDirectory)
        {
            GuestProgramSpec spec = new GuestProgramSpec
            {
                programPath = programPath,
                arguments = programArguments,
                workingDirectory = workingDirectory
            };
            return VimService.StartProgramInGuest(GuestProcessManager, vmMor, auth, spec);
        }

        /// <summary>
        /// A null array from the server and an empty array both lead to the not-found exception,
        /// which is logged at info level and thrown as a plain Exception.
        /// </summary>
        public GuestProcessInfo GetProcess(ManagedObjectReference vmMor, GuestAuthentication auth, long processId)
        {
            // Asks for just this pid.
            var process = VimService.ListProcessesInGuest(GuestProcessManager, vmMor, auth, new long[] { processId })?.FirstOrDefault();
            if (process == null)
            {
                string eMessage = string.Format("process {0} was not found on vm {1}", processId, vmMor.Value);
                s_logger.Info(eMessage);
                throw new System.Exception(eMessage);
            }
            return process;
        }

        /// <summary>
        /// The two nulls leave the begin and end times open; intervalInSeconds selects which
        /// sampling interval to list.
        /// </summary>
        public PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference moref, int intervalInSeconds)
        {
            return VimService.QueryAvailablePerfMetric(ServiceContent.perfManager, moref, null, null, intervalInSeconds);
        }

        public PerfCounterInfo[] QueryPerfCounter(int[] metricIds)
        {
            return VimService.QueryPerfCounter(ServiceContent.perfManager, metricIds);
        }

        /// <summary>
        /// Copies the list into an array for the call; an empty list is sent as an empty array.
        /// </summary>
        public PerfEntityMetricBase[] QueryPerf(List<PerfQuerySpec> querySpecs)
        {
            return VimService.QueryPerf(ServiceContent.perfManager, querySpecs.ToArray());
        }

        /// <summary>
        /// Same per-call lookup as GuestProcessManager, here for the guest file manager.
        /// </summary>
        private ManagedObjectReference GuestFileManager => GetDynamicProperty<ManagedObjectReference>(ServiceContent.guestOperationsManager, "fileManager");

        /// <summary>
        /// Returns transfer details for a download from the guest; the file content is fetched
        /// separately from the URL they carry.
        /// </summary>
        public FileTransferInformation BeginDownloadFile(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath)
        {
            return VimService.InitiateFileTransferFromGuest(GuestFileManager, vmMor, auth, guestFilePath);
        }

        /// <summary>
        /// Returns the URL to which the caller then uploads fileSize bytes; this call moves no data
        /// itself.
        /// </summary>
        public string BeginUploadFile(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath, GuestFileAttributes guestFileAttributes, long fileSize, bool overwriteExisting)
        {
            return VimService.InitiateFileTransferToGuest(GuestFileManager, vmMor, auth, guestFilePath, guestFileAttributes, fileSize, overwriteExisting);
        }

        /// <summary>
        /// A null searchPattern becomes ".*", so every entry is listed. skip and take are forwarded
        /// as the start index and the maximum count.
        /// </summary>
        public GuestListFileInfo ListFiles(ManagedObjectReference vmMor, GuestAuthentication auth, string guestDirectoryPath, int? skip, int? take, string searchPattern)
        {
            return VimService.ListFilesInGuest(GuestFileManager, vmMor, auth, guestDirectoryPath, skip, take, searchPattern ?? ".*");
        }

        public void MoveFile(ManagedObjectReference vmMor, GuestAuthentication auth, string sourceGuestFilePath, string destinationGuestFilePath, bool overwriteExisting)
        {
            VimService.MoveFileInGuest(GuestFileManager, vmMor, auth, sourceGuestFilePath, destinationGuestFilePath, overwriteExisting);
        }

        public void DeleteFile(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath)
        {
            VimService.DeleteFileInGuest(GuestFileManager, vmMor, auth, guestFilePath);
        }

        public void MakeDirectory(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath, bool createParentDirectories)
        {
            VimService.MakeDirectoryInGuest(GuestFileManager, vmMor, auth, guestFilePath, createParentDirectories);
        }

        /// <summary>
        /// isRecursive is forwarded; when true, the directory's contents are removed as well.
        /// </summary>
        public void DeleteDirectory(ManagedObjectReference vmMor, GuestAuthentication auth, string directory, bool isRecursive)
        {
            VimService.DeleteDirectoryInGuest(GuestFileManager, vmMor, auth, directory, isRecursive);
        }

        public ConfigTarget QueryConfigTarget(ManagedObjectReference environmentBrowser, ManagedObjectReference host)
        {
            return VimService.QueryConfigTarget(environmentBrowser, host);
        }

        public void CustomizeVM_Task(ManagedObjectReference vm, CustomizationSpec spec, int timeoutInSeconds)
        {
            ManagedObjectReference taskMor = VimService.CustomizeVM_Task(vm, spec);
            InvokeIxdavanTaskCreatedAndWaitForTask(taskMor, timeoutInSeconds * 1000);
        }

        public CryptoKeyId[] ListCryptoKeys()
        {
            return VimService.ListKeys(ServiceContent.cryptoManager, null);
        }

        public CryptoManagerKmipCryptoKeyStatus[] QueryCryptoKeyStatus(CryptoKeyId[] cryptoKeyIds)
        {
            return VimService.QueryCryptoKeyStatus(ServiceContent.cryptoManager, cryptoKeyIds, 1);
        }

        public VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor(ManagedObjectReference environmentBrowser)
        {
            return VimService.QueryConfigOptionDescriptor(environmentBrowser);
        }

        /// <summary>
        /// Tries the guest-operations attribute call first. On any exception it logs a warning and
        /// falls back to running chmod 700 on the path through the guest process manager, which
        /// needs /bin/chmod in the guest. The fallback only starts the process: its id is
        /// discarded, so completion and exit code are not observed here.
        /// </summary>
        public void ChangeFileAttributesInGuest(ManagedObjectReference vmMor, GuestAuthentication auth, string guestFilePath, GuestFileAttributes guestFileAttributes)
        {
            try
            {
                VimService.ChangeFileAttributesInGuest(GuestFileManager, vmMor, auth, guestFilePath, guestFileAttributes);
            }
            catch (Exception e)
            {
                s_logger.Warn($"Failed to change attributes by ChangeFileAttributesInGuest, trying to use chmod -" + e.Message);
                // Quotes the path in shell single-quote style by turning each ' into '\''. So
                // /tmp/a'b becomes the argument string 700 '/tmp/a'\''b'. A null path becomes an
                // empty quoted string.
                string quotedPath = (guestFilePath ?? string.Empty).Replace("'", "'\\''");
                GuestProgramSpec spec = new GuestProgramSpec
                {
                    programPath = "/bin/chmod",
                    arguments = "700 '" + quotedPath + "'",
                    workingDirectory = ""
                };
                VimService.StartProgramInGuest(GuestProcessManager, vmMor, auth, spec);
            }
        }
    }
}

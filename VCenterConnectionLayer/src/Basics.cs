/*
 * Exposes vCenter operations for sessions, inventory lookups, datastores, VM configuration, host
 * properties and method enabling through one Basics object. Remote calls go through an injected
 * IBasicsConnector, which also carries the session that Connect and Disconnect open and close. The
 * constructor reads tweak values once to size two concurrency limiters and choose the
 * patch-manager lock mode, and it fills a fault-to-exception map. Many getters fetch one named
 * property, check it for null or ManagedObjectNotFoundFault, and then return it, rethrow, or hand
 * the failure to the Error and HandleVMwareFault helpers of the partial class.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml;
using VCenterConnectionLayer;
using VCenterConnectionLayer.Lock;
using Vim25Api;
using Ixdavan.Infra.Concurrency.Utils;
using Ixdavan.Infra.Extensions;
using Ixdavan.Infra.Log;
using Ixdavan.Zalrolin.Common;
using System;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using Ixdavan.Infra.Diagnostics;
using Task = System.Threading.Tasks.Task;
using Ixdavan.Infra.Communication;
using System.Net.Http;
using System.Collections.Concurrent;
using System.Net.WebSockets;
using Ixdavan.Infra;

namespace VCenterConnectionLayer
{
    public partial class Basics : IBasics, IStorageBasics, IFileGuestOsBasics, IProcessGuestOsBasics, IVCStatisticsFetcher
    {
        private const int c_vmCreateMinimalVolumeSizeMB = 1024;

        internal const string c_pluginKey = "com.ixdavan.plugin";

        private const string c_pluginServerType = "com.vmware.vim.viClientScripts";
        private const string c_pluginLabel = "com.ixdavan.plugin.label";
        private const string c_pluginSummary = "com.ixdavan.plugin.summary";

        /// <summary>
        /// Builds the key "com.ixdavan.plugin.server.com.vmware.vim.viClientScripts.label" from the
        /// plugin key and server type; the summary key on the next line differs only in its last
        /// segment.
        /// </summary>
        private const string c_pluginServerLabel = c_pluginKey + ".server." + c_pluginServerType + ".label";
        private const string c_pluginServerSummary = c_pluginKey + ".server." + c_pluginServerType + ".summary";

        internal const string c_entityVirtualMachineType = "VirtualMachine";

        private const string c_pluginName = "Ixdavan Replication Plugin";
        private const string c_pluginDescription = "Manages data protection using Ixdavan Virtual Replication";
        private const string c_vibInstallationOnStatelessHostErrorCode = "83";
        private const string c_vibInstallationUnchangedHostErrorCode = "82";

        private const string c_taskDescrKey = "descr_key";

        /// <summary>
        /// The concurrency values in this repository are read once in the constructor, so later
        /// tweak changes do not resize the limiters, while ForcedServerIdentifier is read again on
        /// every GetServerGuid call.
        /// </summary>
        private readonly ZTweaksRepository m_tweaksRepository;
        private readonly IBasicsConnector m_basicsConnector;
        private readonly SmartLock m_patchManagerLock;

        /// <summary>
        /// Both limits are cast to int from tweaks when this object is built and stay fixed
        /// afterwards: one caps concurrent file moves, the other concurrent datastore searches.
        /// </summary>
        private readonly ConcurrencyLimiter m_moveFileConcurrencyLimiter;
        private readonly ConcurrencyLimiter m_searchDatastoreConcurrencyLimiter;
        
        //caching disabledVMotionHostNics
        private readonly ConcurrentDictionary<string, List<string>> m_disabledVMotionHostNics = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Copied once from the connector's VimUrl in the constructor, so it does not follow any
        /// later change of that property.
        /// </summary>
        private readonly string m_url;
        /// <summary>
        /// Set by the user/password Connect overload before the connection attempt, so it holds the
        /// last supplied credentials even when that attempt fails; the cookie overload leaves it
        /// unchanged.
        /// </summary>
        private NetworkCredential m_networkCredentials;
        /// <summary>
        /// Serializes the connector's CreateDirectory calls made through CreateTopLevelDirectory
        /// within this instance.
        /// </summary>
        private readonly object m_folderDirectoryLock = new object();
        private readonly Dictionary<string, string[]> m_folderTypeFilter = new Dictionary<string, string[]>() { { "Folder", new[] { "name" } } };

        /// <summary>
        /// Pairs four vim fault types (InvalidPowerState, FileNotFound, DuplicateName,
        /// HostNotConnected) with VMBasics exception types; the constructor fills it.
        /// </summary>
        private IDictionary<Type, Type> FaultsTypesToExceptionsTypesMap { get; set; }

        public Basics(string vcenterHostName, IBasicsConnector basicsConnector)
        {
            m_tweaksRepository = Tweaks.Get<ZTweaksRepository>();

            m_moveFileConcurrencyLimiter = new ConcurrencyLimiter((int)m_tweaksRepository.ZalrolinMoveFileMaxConcurrency);
            m_searchDatastoreConcurrencyLimiter = new ConcurrencyLimiter((int)m_tweaksRepository.ZalrolinSearchDatastoreMaxConcurrency);

            m_basicsConnector = basicsConnector;
            m_url = m_basicsConnector.VimUrl;

            FaultsTypesToExceptionsTypesMap = new Dictionary<Type, Type>();
            FaultsTypesToExceptionsTypesMap.Add(typeof(InvalidPowerState), typeof(VMBasicsInvalidPowerException));
            FaultsTypesToExceptionsTypesMap.Add(typeof(FileNotFound), typeof(VMBasicsFileNotFoundException));
            FaultsTypesToExceptionsTypesMap.Add(typeof(DuplicateName), typeof(VMBasicsVMAlreadyExistsException));
            FaultsTypesToExceptionsTypesMap.Add(typeof(HostNotConnected), typeof(VMBasicsHostNotConnectedException));

            // The lock mode comes from VCenterConnectionTweakRepository, a different repository
            // from the one kept in m_tweaksRepository.
            bool useSingleLock = (bool)Tweaks.Get<VCenterConnectionTweakRepository>().UseSingleLockForVIBOperations;
            m_patchManagerLock = new SmartLock(useSingleLock);
        }

        /// <summary>
        /// Returns false only when the session check fails. The PBM probe runs only when the
        /// connector reports PBM, and its result or any exception it throws is only logged, never
        /// changing the return value.
        /// </summary>
        public bool TestConnectivity(ManagedObjectReference propertyCollectorMoref)
        {
            if (!IsCurrentSessionActive(propertyCollectorMoref))
            {
                return false;
            }

            if (m_basicsConnector.PbmExist)
            {
                try
                {
                    var pbmSessionActive = m_basicsConnector.PbmTestConnectivity();
                    s_logger.Info($"Pbm is connected = {pbmSessionActive}", nameof(TestConnectivity));
                }
                catch (Exception ex)
                {
                    s_logger.Debug(ex, "Fail to validate pbm connectivity", nameof(TestConnectivity));
                }
            }

            return true;
        }

        /// <summary>
        /// Reads currentSession through the given property collector. A null session, or any
        /// exception while checking, yields false, and the exception is logged as an error.
        /// </summary>
        public bool IsCurrentSessionActive(ManagedObjectReference propCol)
        {
            try
            {
                var userSession = m_basicsConnector.GetDynamicProperty<UserSession>("currentSession", propCol);
                if (userSession == null)
                {
                    s_logger.Info("Session is null - returning false", nameof(IsCurrentSessionActive));
                    return false;
                }

                var sessionIsActive = m_basicsConnector.SessionIsActive(userSession.key, userSession.userName);
                s_logger.Info("SessionIsActive == {0}", new object[] { sessionIsActive }, nameof(IsCurrentSessionActive));

                return true;
            }
            catch (Exception ex)
            {
                s_logger.Error(ex, "Exception checking if session is active. Returning false.", nameof(IsCurrentSessionActive));
                return false;
            }
        }

        public UserSession GetCurrentUserSession()
        {
            // Passes no property collector, unlike IsCurrentSessionActive, leaving the choice to
            // the connector.
            var session = m_basicsConnector.GetDynamicProperty<UserSession>("currentSession", null);
            return session;
        }

        public ManagedObjectReference OvfManager
        {
            get
            {
                return m_basicsConnector.OvfManager;
            }
        }

        /// <summary>
        /// Stores the credentials first, then connects. Authentication and invalid-credential
        /// exceptions propagate unchanged, while any other failure is wrapped in
        /// VMBasicsConnectionException with the original as the inner exception.
        /// </summary>
        public void Connect(string userName, string password)
        {
            s_logger.Info("Connecting to vCenter...", nameof(Connect));

            m_networkCredentials = new NetworkCredential(userName, password);
            try
            {
                m_basicsConnector.Connect(userName, password);
                s_logger.Info("Connected", nameof(Connect));
            }
            catch (VMBasicsConnectionNotAuthenticatedException)
            {
                throw;
            }
            catch (VMBasicsInvalidCredentialsException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VMBasicsConnectionException("connection to vCenter failed", e);
            }
        }

        /// <summary>
        /// Unlike the credential overload, every failure, including authentication errors, is
        /// wrapped in VMBasicsConnectionException, and m_networkCredentials is not touched.
        /// </summary>
        public void Connect(Cookie cookie)
        {
            s_logger.Info("Connecting to vCenter...", nameof(Connect));

            try
            {
                m_basicsConnector.Connect(cookie);
                s_logger.Info("Connected", nameof(Connect));
            }
            catch (Exception e)
            {
                throw new VMBasicsConnectionException("connection to vCenter failed", e);
            }
        }

        /// <summary>
        /// Logs and wraps any connector failure in VMBasicsConnectionException; the Disconnected
        /// message is logged only when the connector call returns normally.
        /// </summary>
        public void Disconnect()
        {
            s_logger.Info("Disconnecting from vCenter...", nameof(Disconnect));

            try
            {
                m_basicsConnector.Disconnect();
            }
            catch (Exception e)
            {
                s_logger.Error(e, "disconnection from vCenter failed", nameof(Disconnect));
                throw new VMBasicsConnectionException("disconnection from vCenter failed", e);
            }

            s_logger.Info("Disconnected", nameof(Disconnect));
        }

        /// <summary>
        /// Searches descendants from a null starting object for a Datacenter with the given name,
        /// and turns a null result into a logged VMBasicsDatacenterNotFoundException.
        /// </summary>
        public ManagedObjectReference GetDataCenterMor(string datacenterName)
        {
            var dataCenterMor = m_basicsConnector.GetDecendentMoRef(null, "Datacenter", datacenterName);
            if (dataCenterMor == null)
            {
                var message = string.Format("Datacenter {0} not found", datacenterName);
                s_logger.Error(message, nameof(GetDataCenterMor));
                throw new VMBasicsDatacenterNotFoundException(message);
            }
            return dataCenterMor;
        }

        public ManagedObjectReference GetVmMorInFolder(ManagedObjectReference folderMor, string vmName)
        {
            return GetObjectInFolder(folderMor, vmName, true);
        }

        public bool IsVmExistsInFolder(ManagedObjectReference folderMor, string vmName)
        {
            return DoesClashingNameExistInFolder(folderMor, vmName, true);
        }

        /// <summary>
        /// Treats a null name as absent and converts a ManagedObjectNotFoundFault into false; any
        /// other fault is rethrown, so false never stands for a connection error.
        /// </summary>
        public bool IsNamedObjectExists(ManagedObjectReference obj)
        {
            try
            {
                return m_basicsConnector.GetDynamicProperty<string>(obj, "name") != null;
            }
            catch (FaultException<XmlNode> e)
            {
                if (FaultExceptionUtils.IsFaultExceptionOfType(e, "ManagedObjectNotFoundFault"))
                {
                    return false;
                }
                throw;
            }
        }

        public string GetObjectName(ManagedObjectReference mor)
        {
            s_logger.Info("Retrieving name for {0}", new object[] { mor.Value }, nameof(GetObjectName));
            var name = m_basicsConnector.GetDynamicProperty<string>(mor, "name");
            s_logger.Info("Returning {0}", new object[] { name }, nameof(GetObjectName));
            return name;
        }

        public Dictionary<string, object> GetObjectProperties(ManagedObjectReference mor, string[] properties)
        {
            return m_basicsConnector.GetObjectProperties(mor, properties);
        }

        /// <summary>
        /// Builds the datacenter path by prepending parent folder names while walking up, and stops
        /// when the current parent has no parent of its own, so the root folder's name is left out.
        /// Example: for root/Prod/DC1 the name starts as "DC1". Prod has parent root, so the name
        /// becomes "Prod/DC1" and the walk moves to Prod. Prod's parent, root, has no parent, so
        /// "Prod/DC1" is returned.
        /// </summary>
        private string GetDataCenterNameWithAncestors(ManagedObjectReference datacenterMor)
        {
            var datacenterName = GetObjectName(datacenterMor);
            var iterator = datacenterMor;
            s_logger.Info("Getting owning datacenter folder for {0} ({1})", new object[] { iterator.Value, iterator.type }, nameof(GetDataCenterNameWithAncestors));

            while (true)
            {
                var datacentersFolderMor = GetParentMor(iterator);
                // A null parent ends the walk with VMBasicsException instead of returning a
                // partial path.
                if (datacentersFolderMor == null)
                {
                    throw new VMBasicsException("Datacenter folder parent must not be null");
                }
                var rootFolderMor = GetParentMor(datacentersFolderMor);
                s_logger.Info("Iterator is now {0} ({1})", new object[] { iterator.Value, iterator.type }, nameof(GetDataCenterNameWithAncestors));
                if (rootFolderMor == null) //found destination folder
                {
                    return datacenterName;
                }
                datacenterName = GetObjectName(datacentersFolderMor) + "/" + datacenterName;
                iterator = datacentersFolderMor;
            }
        }

        public string GetDatastoreName(ManagedObjectReference datastoreMor)
        {
            return GetObjectName(datastoreMor);
        }

        /// <summary>
        /// tries to get the datastore uuid, falling back to the mount info
        /// </summary>
        public string GetDatastoreUuid(ManagedObjectReference hostMor, ManagedObjectReference datastoreMor)
        {
            var datastoreInfo = m_basicsConnector.GetDynamicProperty<DatastoreInfo>(datastoreMor, "info");
            // VMFS datastores carry their uuid directly; for other kinds, the host's mounted file
            // system volumes are searched instead.
            if (datastoreInfo is VmfsDatastoreInfo)
            {
                return (datastoreInfo as VmfsDatastoreInfo).vmfs.uuid;
            }

            var datastoreName = GetDatastoreName(datastoreMor);

            var configManager = m_basicsConnector.GetDynamicProperty<HostConfigManager>(hostMor, "configManager");
            var fileSystemVolumeInfo = m_basicsConnector.GetDynamicProperty<HostFileSystemVolumeInfo>(configManager.storageSystem, "fileSystemVolumeInfo");

            // Matches by exact, case-sensitive volume name and returns the last segment of the
            // mount path, e.g. "/vmfs/volumes/abc123" gives "abc123"; null comes back when no
            // mount matches.
            foreach (var mount in fileSystemVolumeInfo.mountInfo)
            {
                if (mount.volume.name.Equals(datastoreName))
                {
                    return Path.GetFileName(mount.mountInfo.path);
                }
            }

            return null;
        }

        public string GetDatastoreUrl(ManagedObjectReference datastoreMor)
        {
            var datastoreInfo = m_basicsConnector.GetDynamicProperty<DatastoreInfo>(datastoreMor, "info");
            return datastoreInfo.url;
        }

        public bool IsTopLevelDirectoryCreateSupported(ManagedObjectReference datastoreMor)
        {
            DatastoreCapability capability = m_basicsConnector.GetDynamicProperty<DatastoreCapability>(datastoreMor, "capability");
            // A capability that leaves the flag unset counts as supporting top-level directory
            // creation; only an explicit false returns false.
            return !(capability.topLevelDirectoryCreateSupported.HasValue) || capability.topLevelDirectoryCreateSupported.Value;
        }

        /// <summary>
        /// Any exception from the create step is logged and turned into false with a null name, and
        /// the log message treats the failure as the folder already existing; no exception reaches
        /// the caller.
        /// </summary>
        public bool TryCreateTopLevelDirectory(ManagedObjectReference dsMor, string topLevelDirectory, out string topLevelDirName)
        {
            s_logger.Info($"Creating-or-Getting directory '{topLevelDirectory}' on datastore {dsMor.Value} with datastore namespace manager", nameof(TryCreateTopLevelDirectory));
            try
            {
                topLevelDirName = CreateTopLevelDirectory(dsMor, topLevelDirectory);
                return true;
            }
            catch (Exception e)
            {
                s_logger.Error(e, $"Create step of TryCreateTopLevelDirectory failed with error: {e.Message}. Considering folder exists", nameof(TryCreateTopLevelDirectory));
                topLevelDirName = null;
                return false;
            }
        }

        public string CreateTopLevelDirectory(ManagedObjectReference datastoreMor, string topLevelDirectory)
        {
            s_logger.Info($"Creating top level directory '{topLevelDirectory}' on datastore {datastoreMor.Value} with datastore namespace manager", nameof(CreateTopLevelDirectory));

            var res = string.Empty;
            lock (m_folderDirectoryLock)
            {
                res = m_basicsConnector.CreateDirectory(datastoreMor, topLevelDirectory, null);
            }          

            s_logger.Info("Created top level directory {0}", new object[] { res }, nameof(CreateTopLevelDirectory));
            // Keeps only the text after the last '/', e.g. a returned path
            // "/vmfs/volumes/ds1/abc-123" yields "abc-123"; a result with no '/' is returned
            // whole.
            return res.Split(new char[] { '/' }).Last();
        }

        /// <summary>
        /// Resolves the datastore's owning datacenter and deletes the directory through that
        /// datacenter. Any failure, including the datacenter lookup, is handed to the Error helper
        /// instead of being rethrown here.
        /// </summary>
        public void DeleteTopLevelDirectory(ManagedObjectReference datastoreMor, string topLevelDirectory)
        {
            try
            {
                var datacenterMor = GetOwningDatacenterForObject(datastoreMor);

                s_logger.Info("Deleting top level directory {0} on datastore {1} with datastore namespace manager", new object[] { topLevelDirectory, datastoreMor }, nameof(DeleteTopLevelDirectory));

                m_basicsConnector.DeleteDirectory(datacenterMor, topLevelDirectory);
            }
            catch (Exception e)
            {
                Error(e, "failed to delete top level directory {0}", new object[] { topLevelDirectory });
            }
        }

        private string GetVmName(ManagedObjectReference vmMor)
        {
            return GetVmConfigInfo(vmMor).name;
        }

        /// <summary>
        /// Fetches all datastore summaries of the datacenter and returns the first key whose
        /// summary name equals the given name exactly (case-sensitive). It returns null when no
        /// dictionary comes back or no name matches, and with duplicate names the pick follows
        /// dictionary enumeration order.
        /// </summary>
        public ManagedObjectReference GetDatastoreMor(ManagedObjectReference datacenterMor, string datastoreName)
        {
            var datastoreSummaries = GetDatastoresSummary(datacenterMor);
            return datastoreSummaries?.Keys.FirstOrDefault(mor => datastoreSummaries[mor].name.Equals(datastoreName));
        }

        /// <summary>
        /// The ForcedServerIdentifier tweak wins when it parses as a GUID. An empty value falls
        /// back to the connector's GUID, and so does an unparseable one, which also logs an error.
        /// </summary>
        public Guid GetServerGuid()
        {
            var forcedIdentifier = (string)m_tweaksRepository.ForcedServerIdentifier;
            var forcedGuid = Guid.Empty;
            if (!string.IsNullOrEmpty(forcedIdentifier))
            {
                if (!Guid.TryParse(forcedIdentifier, out forcedGuid))
                {
                    s_logger.Error("tweak t_forcedServerIdentifier set {0}, but can't be parsed to guid", new object[] { forcedIdentifier }, nameof(GetServerGuid));
                }
            }

            if (forcedGuid == Guid.Empty)
            {
                forcedGuid = m_basicsConnector.GetGuid();
            }

            return forcedGuid;
        }

        public bool IsApiVersion40()
        {
            return m_basicsConnector.IsApiVersion40();
        }

        public bool IsApiVersionGreaterThan5X()
        {
            return m_basicsConnector.IsApiVersionGreaterThan5X();
        }

        /// <summary>
        /// Only the first returned option is used; "&lt;Undefined&gt;" is returned when the option
        /// list is empty or that option's value is not a string.
        /// </summary>
        public string GetServerName()
        {
            var options = m_basicsConnector.QueryOptions("VirtualCenter.InstanceName");
            if (options.Length == 0)
            {
                s_logger.Info("Could not retrieve VirtualCenter.InstanceName", nameof(GetServerName));
                return "<Undefined>";
            }
            var serverName = options[0].value as string;
            if (serverName == null)
            {
                s_logger.Info("Type of VirtualCenter.InstanceName is not string. It is {0}", new object[] { options[0].value.GetType() }, nameof(GetServerName));
                return "<Undefined>";
            }
            return serverName;
        }

        public string GetServerVersion()
        {
            return m_basicsConnector.GetServerVersion();
        }

        public string GetServerBuildNumber()
        {
            return m_basicsConnector.GetServerBuildNumber();
        }

        public string GetServerVersionFullName()
        {
            return m_basicsConnector.GetServerVersionFullName();
        }

        /// <summary>
        /// A null config becomes GetVmInfoDuringChangeException. A ManagedObjectNotFoundFault is
        /// logged at debug level and rethrown, like any other fault.
        /// </summary>
        public VirtualMachineConfigInfo GetVmConfigInfo(ManagedObjectReference vmMor)
        {
            try
            {
                var vmConfigInfo = m_basicsConnector.GetDynamicProperty<VirtualMachineConfigInfo>(vmMor, "config");
                if (vmConfigInfo == null)
                {
                    s_logger.Warn("Virtual Machine '{0}' Config Info not found", new object[] { vmMor.Value }, nameof(GetVmConfigInfo));
                    throw new GetVmInfoDuringChangeException("Failed to get VM config info " + vmMor.Value);
                }
                return vmConfigInfo;
            }
            catch (FaultException<XmlNode> e)
            {
                if (FaultExceptionUtils.IsFaultExceptionOfType(e, "ManagedObjectNotFoundFault"))
                {
                    Error(LogLevel.Debug, e, "Virtual Machine {0} doesn't exist", new object[] { vmMor.Value });
                }
                throw;
            }
        }

        /// <summary>
        /// Gets the VMConfigInfo properties of multiple VMs (use with caution as this can be a heavy call).
        /// The call returns a list with the same length as input list.
        /// If a VM doesn't exists the corresponding cell in the return list will be empty
        /// </summary>
        public IEnumerable<VirtualMachineConfigInfo> GetMultipleVmsConfigInfo(IEnumerable<ManagedObjectReference> vmMors)
        {
            var multipleResults = m_basicsConnector.GetDynamicPropertyForMultipleObjectsAsList<VirtualMachineConfigInfo>(vmMors, "config", true);
            return multipleResults;
        }

        /// <summary>
        /// Gets the layoutEx properties of multiple VMs (use with caution as this can be a heavy call).
        /// The call returns a list with the same length as input list.
        /// If a VM doesn't exists the corresponding cell in the return list will be empty
        /// </summary>
        public IEnumerable<VirtualMachineFileLayoutEx> GetMultipleVmsLayoutEx(IEnumerable<ManagedObjectReference> vmMors)
        {
            var multipleResults = m_basicsConnector.GetDynamicPropertyForMultipleObjectsAsList<VirtualMachineFileLayoutEx>(vmMors, "layoutEx", true);
            return multipleResults;
        }

        /// <summary>
        /// Checks existence through IsNamedObjectExists first and passes a missing VM to Error. The
        /// result is whether the config property is non-null, a state that GetVmConfigInfo would
        /// instead turn into an exception.
        /// </summary>
        public bool IsVMConfigInfoReady(ManagedObjectReference vmMor)
        {
            if (!IsNamedObjectExists(vmMor))
            {
                Error("Virtual Machine {0} doesn't exist", new object[] { vmMor.Value });
            }

            return m_basicsConnector.GetDynamicProperty<VirtualMachineConfigInfo>(vmMor, "config") != null;
        }

        /// <summary>
        /// Makes one config fetch and then applies the static normalization, so it inherits
        /// GetVmConfigInfo's exceptions.
        /// </summary>
        public VMUuids GetVmUuids(ManagedObjectReference vmMor)
        {
            return GetVmUuidsWithoutQueries(GetVmConfigInfo(vmMor));
        }

        /// <summary>
        /// Works on an already fetched config with no vCenter call. Both uuid and instanceUuid must
        /// be non-empty, each missing one raising its own exception type, and both are normalized
        /// the same way.
        /// </summary>
        public static VMUuids GetVmUuidsWithoutQueries(VirtualMachineConfigInfo vmConfigInfo)
        {
            if (string.IsNullOrEmpty(vmConfigInfo.uuid))
            {
                throw new VmUuidIsNullException("Received null or empty uuid");
            }

            if (string.IsNullOrEmpty(vmConfigInfo.instanceUuid))
            {
                throw new VmInstanceUuidIsNullException("Received null or empty instanceUuid");
            }

            return new VMUuids(NormalizeUuid(vmConfigInfo.uuid), NormalizeUuid(vmConfigInfo.instanceUuid));
        }

        /// <summary>
        /// Same pattern as GetVmConfigInfo, for the layoutEx property, except that a missing object
        /// is passed to Error with the fault as a message argument; the fault is rethrown if Error
        /// returns.
        /// </summary>
        public VirtualMachineFileLayoutEx GetVmLayoutEx(ManagedObjectReference vmMor)
        {
            try
            {
                VirtualMachineFileLayoutEx layoutEx =
                    m_basicsConnector.GetDynamicProperty<VirtualMachineFileLayoutEx>
                    (vmMor, "layoutEx");
                if (layoutEx == null)
                {
                    s_logger.Error("Virtual Machine '{0}' LayeoutEx not found", new object[] { vmMor.Value }, nameof(GetVmLayoutEx));
                    throw new GetVmInfoDuringChangeException("Failed to get VM LayeoutEx " + vmMor.Value);
                }
                return layoutEx;
            }
            catch (FaultException<XmlNode> e)
            {
                if (FaultExceptionUtils.IsFaultExceptionOfType(e, "ManagedObjectNotFoundFault"))
                {
                    Error("Virtual Machine {0} doesn't exist e={1}", new object[] { vmMor.Value, e });
                }
                throw;
            }
        }

        /// <summary>
        /// Removes dashes, puts a space after every two word characters, trims the trailing space,
        /// then replaces the middle space with a dash. Example:
        /// "4201abcd-1234-5678-9abc-def012345678" becomes 16 spaced pairs, 47 characters long. Half
        /// of 47 is 23, so the first 23 characters (eight pairs) are kept and the space at index 23
        /// becomes "-", giving "42 01 ab cd 12 34 56 78-9a bc de f0 12 34 56 78".
        /// </summary>
        public static string NormalizeUuid(string uuid)
        {
            uuid = uuid.Replace("-", "");
            uuid = new Regex("(\\w\\w)").Replace(uuid, "$1 ").TrimEnd();
            var uuidLength = uuid.Length;
            uuid = uuid.Substring(0, uuidLength / 2) + "-" + uuid.Substring(uuidLength / 2 + 1);
            return uuid;
        }

        /// <summary>
        /// Gets the VM summary.
        /// </summary>
        /// <param name="vmMor">The vm mor.</param>
        public VirtualMachineSummary GetVmSummary(ManagedObjectReference vmMor)
        {
            VirtualMachineSummary summary = m_basicsConnector.GetDynamicProperty<VirtualMachineSummary>(vmMor, "summary");
            // A null summary is reported through Error; if that helper returns, null is handed
            // back to the caller. GetVmGuestInfo below follows the same pattern for the guest
            // property.
            if (summary == null)
            {
                Error("Virtual Machine '{0}' summery not found", new object[] { vmMor.Value });
            }
            return summary;
        }

        public GuestInfo GetVmGuestInfo(ManagedObjectReference vmMor)
        {
            GuestInfo guest = m_basicsConnector.GetDynamicProperty<GuestInfo>(vmMor, "guest");
            if (guest == null)
            {
                Error("Virtual Machine '{0}' Guest Info not found", new object[] { vmMor.Value });
            }
            return guest;
        }

        /// <summary>
        /// Skipped with a warning when the connector reports API 4.0. VMware faults go to
        /// HandleVMwareFault with a message naming the methods and object, and any other exception
        /// goes to Error.
        /// </summary>
        public void EnableMethod(ManagedObjectReference mor, string[] methodNames)
        {
            if (IsApiVersion40())
            {
                s_logger.Warn("EnableMethod cannot run on VC 4.0 or lower", nameof(EnableMethod));
                return;
            }

            try
            {
                // Enables the named methods on this single object, tagged with the same fixed
                // source string that DisableMethod uses.
                m_basicsConnector.EnableMethods(new[] { mor }, methodNames, "Ixdavan Source");
            }
            catch (VMwareFaultException e)
            {
                HandleVMwareFault("Failed enable (" + methodNames.ListAsString(", ") + ") on " + mor.Value, e);
            }
            catch (Exception e)
            {
                Error(e, "Failed enable ({0}) on {1}", new object[] { methodNames.ListAsString(", "), mor.Value });
            }
        }

        public void DisableMethod(ManagedObjectReference mor, string[] methodNames)
        {
            if (IsApiVersion40())
            {
                s_logger.Warn("DisableMethod cannot run on VC 4.0 or lower", nameof(DisableMethod));
                return;
            }

            try
            {
                // Builds one DisabledMethodRequest per method name, all with the same fixed reason
                // id; an empty name array yields an empty request array.
                List<DisabledMethodRequest> disableMethods = new List<DisabledMethodRequest>();
                foreach (string methodName in methodNames)
                {
                    var request = new DisabledMethodRequest()
                    {
                        method = methodName,
                        reasonId = "Ixdavan Reason"
                    };
                    disableMethods.Add(request);
                }

                m_basicsConnector.DisableMethods(new[] { mor }, disableMethods.ToArray(), "Ixdavan Source", false);
            }
            catch (VMwareFaultException e)
            {
                HandleVMwareFault("Failed disable (" + methodNames.ListAsString(", ") + ") on " + mor.Value, e);
            }
            catch (Exception e)
            {
                Error(e, "Failed disable ({0}) on {1}", new object[] { methodNames.ListAsString(", "), mor.Value });
            }
        }

        /// <summary>
        /// Fetches the whole host config to return one product field; GetHostVersion below does the
        /// same for the version.
        /// </summary>
        public string GetHostProductLineId(ManagedObjectReference host)
        {
            HostConfigInfo hostInfo = GetHostConfigInfo(host);
            s_logger.Info("Host {0} product line ID is {1}",
                new object[] { host.Value, hostInfo.product.productLineId }, nameof(GetHostProductLineId));
            return hostInfo.product.productLineId;
        }

        public string GetHostVersion(ManagedObjectReference host)
        {
            HostConfigInfo hostInfo = GetHostConfigInfo(host);
            s_logger.Info("Host {0} version is {1}",
                new object[] { host.Value, hostInfo.product.version }, nameof(GetHostVersion));
            return hostInfo.product.version;
        }

        /// <summary>
        /// Subtracts current usage from the host's memory allocation limit, both in MB, with a
        /// missing value counting as 0; e.g. a 65536 MB limit with 20000 MB in use gives 45536.
        /// Usage above the limit gives a negative difference, and Convert.ToUInt32 then throws
        /// OverflowException.
        /// </summary>
        public uint GetHostAvailableMemoryMB(ManagedObjectReference host)
        {
            HostListSummary hostSummary = GetHostListSummary(host);
            HostSystemResourceInfo hostInfo = GetHostSystemResourceInfo(host);

            long inUse = hostSummary.quickStats.overallMemoryUsage.GetValueOrDefault();
            long total = hostInfo.config.memoryAllocation.limit.GetValueOrDefault();
            s_logger.Info("Current host {0} in-use memory {1}MB of total {2}MB", new object[] { host.Value, inUse, total }, nameof(GetHostAvailableMemoryMB));

            return Convert.ToUInt32(total - inUse);
        }

        /// <summary>
        /// Returns a lazy projection with one MAC address per physical NIC entry; it is evaluated
        /// when the caller enumerates it.
        /// </summary>
        public IEnumerable<string> GetHostMacAddresses(ManagedObjectReference host)
        {
            var hostConfigInfo = GetHostConfigInfo(host);
            return hostConfigInfo.network.pnic.Select(nic => nic.mac);
        }

        /// <summary>
        /// Shared by the three host getters below. It fetches one named property and passes a null
        /// result to Error with the host and property names; otherwise the value is returned as
        /// fetched.
        /// </summary>
        T GetHostPropertyOrThrow<T>(ManagedObjectReference host, string propertyName)
        {
            T res = m_basicsConnector.GetDynamicProperty<T>(host, propertyName);

            if (res == null)
            {
                Error("Host '" + host.Value + "' " + propertyName + " property not found");
            }

            return res;
        }

        public HostConfigInfo GetHostConfigInfo(ManagedObjectReference host)
        {
            return GetHostPropertyOrThrow<HostConfigInfo>(host, "config");
        }

        HostListSummary GetHostListSummary(ManagedObjectReference host)
        {
            return GetHostPropertyOrThrow<HostListSummary>(host, "summary");
        }

        HostSystemResourceInfo GetHostSystemResourceInfo(ManagedObjectReference host)
        {
            return GetHostPropertyOrThrow<HostSystemResourceInfo>(host, "systemResources");
        }

        /// <summary>
        /// Reports any reference type other than OpaqueNetwork through Error before asking the
        /// connector for the summary.
        /// </summary>
        public OpaqueNetworkSummary GetOpaqueNetworkSummary(ManagedObjectReference opaqueNetworkMor)
        {
            if (opaqueNetworkMor.type != "OpaqueNetwork")
            {
                Error("wrong managed object reference type: {0}", new object[] { opaqueNetworkMor });
            }
            return m_basicsConnector.GetOpaqueNetworkSummary(opaqueNetworkMor);
        }

        /// <summary>
        /// After the type check, resolves the switch through GetDistributedVirtualSwitch, reads
        /// that switch's uuid property, and logs the uuid with the portgroup value.
        /// </summary>
        public string GetDistributedVirtualSwitchUUid(ManagedObjectReference distributedVirtualPortgroupMor)
        {
            if (distributedVirtualPortgroupMor.type != "DistributedVirtualPortgroup")
            {
                Error("wrong managed object reference type: {0}", new object[] { distributedVirtualPortgroupMor.type });
            }
            ManagedObjectReference distributedVirtualSwitchMor = GetDistributedVirtualSwitch(distributedVirtualPortgroupMor);
            string uuid = m_basicsConnector.GetDynamicProperty<string>(distributedVirtualSwitchMor, "uuid");
            s_logger.Info("GetDistributedVirtualSwitchUUid returns='{0}' for portgroup='{1}'", new object[] {uuid, distributedVirtualPortgroupMor.Value }, nameof(GetDistributedVirtualSwitchUUid));
            return uuid;
        }
    }
}

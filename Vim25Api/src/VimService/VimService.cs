using System;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using SoapClient.Soap;

namespace Vim25Api
{
    public class VimService
    {
        private const string c_soapAction = "urn:vim25/7.0.0.0";

        private string m_serviceUrl;
        private SoapBroker m_broker;

        public VimService() : this("https://localhost/sdk")
        {
        }

        public VimService(string serviceUrl)
            : this(serviceUrl, new SoapBroker())
        {
        }

        public VimService(string serviceUrl, HttpClient client)
            : this(serviceUrl, new SoapBroker(client))
        {
        }

        public VimService(string serviceUrl, SoapBroker broker)
        {
            m_serviceUrl = serviceUrl;
            m_broker = broker;
        }

        public event RefreshDatastoreCompletedEventHandler RefreshDatastoreCompleted;

        private TResponse Call<TRequest, TResponse>(TRequest req)
        {
            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<TRequest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, typeof(TRequest).Name);
                return m_broker.ReadSoapResponse<TResponse>(httpResponse);
            }
        }

        private void Call<TRequest>(TRequest req)
        {
            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<TRequest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, typeof(TRequest).Name);
            }
        }

        public virtual void AddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp)
        {
            AddPortGroup req = new AddPortGroup();
            req._this = _this;
            req.portgrp = portgrp;

            Call(req);
        }

        public virtual DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int? start, int? lines)
        {
            BrowseDiagnosticLog req = new BrowseDiagnosticLog();
            req._this = _this;
            req.host = host;
            req.key = key;
            req.start = start;
            req.lines = lines;

            return Call<BrowseDiagnosticLog, BrowseDiagnosticLogResponse>(req).returnval;
        }

        public virtual void CancelTask(ManagedObjectReference _this)
        {
            CancelTask req = new CancelTask();
            req._this = _this;

            Call(req);
        }

        public virtual void CancelWaitForUpdates(ManagedObjectReference _this)
        {
            CancelWaitForUpdates req = new CancelWaitForUpdates();
            req._this = _this;

            Call(req);
        }

        public virtual void ChangeFileAttributesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes)
        {
            ChangeFileAttributesInGuest req = new ChangeFileAttributesInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.guestFilePath = guestFilePath;
            req.fileAttributes = fileAttributes;

            Call(req);
        }

        public virtual void ChangeLockdownMode(ManagedObjectReference _this, HostLockdownMode mode)
        {
            ChangeLockdownMode req = new ChangeLockdownMode();
            req._this = _this;
            req.mode = mode;

            Call(req);
        }

        public virtual UpdateSet CheckForUpdates(ManagedObjectReference _this, string version)
        {
            CheckForUpdates req = new CheckForUpdates();
            req._this = _this;
            req.version = version;

            return Call<CheckForUpdates, CheckForUpdatesResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CloneVM_Task(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec)
        {
            CloneVM_Task req = new CloneVM_Task();
            req._this = _this;
            req.folder = folder;
            req.name = name;
            req.spec = spec;

            return Call<CloneVM_Task, CloneVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference ConfigureStorageDrsForPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify)
        {
            ConfigureStorageDrsForPod_Task req = new ConfigureStorageDrsForPod_Task();
            req._this = _this;
            req.pod = pod;
            req.spec = spec;
            req.modify = modify;

            return Call<ConfigureStorageDrsForPod_Task, ConfigureStorageDrsForPod_TaskResponse>(req).returnval;
        }

        public virtual RetrieveResult ContinueRetrievePropertiesEx(ManagedObjectReference _this, string token)
        {
            ContinueRetrievePropertiesEx req = new ContinueRetrievePropertiesEx();
            req._this = _this;
            req.token = token;

            return Call<ContinueRetrievePropertiesEx, ContinueRetrievePropertiesExResponse>(req).returnval;
        }

        public virtual string ConvertNamespacePathToUuidPath(ManagedObjectReference _this, ManagedObjectReference datacenter, string namespaceUrl)
        {
            ConvertNamespacePathToUuidPath req = new ConvertNamespacePathToUuidPath();
            req._this = _this;
            req.datacenter = datacenter;
            req.namespaceUrl = namespaceUrl;

            return Call<ConvertNamespacePathToUuidPath, ConvertNamespacePathToUuidPathResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CopyDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool? force)
        {
            CopyDatastoreFile_Task req = new CopyDatastoreFile_Task();
            req._this = _this;
            req.sourceName = sourceName;
            req.sourceDatacenter = sourceDatacenter;
            req.destinationName = destinationName;
            req.destinationDatacenter = destinationDatacenter;
            req.force = force;

            return Call<CopyDatastoreFile_Task, CopyDatastoreFile_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec)
        {
            CreateAlarm req = new CreateAlarm();
            req._this = _this;
            req.entity = entity;
            req.spec = spec;

            return Call<CreateAlarm, CreateAlarmResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateChildVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host)
        {
            CreateChildVM_Task req = new CreateChildVM_Task();
            req._this = _this;
            req.config = config;
            req.host = host;

            return Call<CreateChildVM_Task, CreateChildVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter)
        {
            CreateCollectorForEvents req = new CreateCollectorForEvents();
            req._this = _this;
            req.filter = filter;

            return Call<CreateCollectorForEvents, CreateCollectorForEventsResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter)
        {
            CreateCollectorForTasks req = new CreateCollectorForTasks();
            req._this = _this;
            req.filter = filter;

            return Call<CreateCollectorForTasks, CreateCollectorForTasksResponse>(req).returnval;
        }

        public virtual string CreateDirectory(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy)
        {
            CreateDirectory req = new CreateDirectory();
            req._this = _this;
            req.datastore = datastore;
            req.displayName = displayName;
            req.policy = policy;

            return Call<CreateDirectory, CreateDirectoryResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates)
        {
            CreateFilter req = new CreateFilter();
            req._this = _this;
            req.spec = spec;
            req.partialUpdates = partialUpdates;

            return Call<CreateFilter, CreateFilterResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateFolder(ManagedObjectReference _this, string name)
        {
            CreateFolder req = new CreateFolder();
            req._this = _this;
            req.name = name;

            return Call<CreateFolder, CreateFolderResponse>(req).returnval;
        }

        public virtual OvfCreateImportSpecResult CreateImportSpec(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp)
        {
            CreateImportSpec req = new CreateImportSpec();
            req._this = _this;
            req.ovfDescriptor = ovfDescriptor;
            req.resourcePool = resourcePool;
            req.datastore = datastore;
            req.cisp = cisp;

            return Call<CreateImportSpec, CreateImportSpecResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreatePropertyCollector(ManagedObjectReference _this)
        {
            CreatePropertyCollector req = new CreatePropertyCollector();
            req._this = _this;

            return Call<CreatePropertyCollector, CreatePropertyCollectorResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec)
        {
            CreateResourcePool req = new CreateResourcePool();
            req._this = _this;
            req.name = name;
            req.spec = spec;

            return Call<CreateResourcePool, CreateResourcePoolResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce)
        {
            CreateSnapshot_Task req = new CreateSnapshot_Task();
            req._this = _this;
            req.name = name;
            req.description = description;
            req.memory = memory;
            req.quiesce = quiesce;

            return Call<CreateSnapshot_Task, CreateSnapshot_TaskResponse>(req).returnval;
        }

        public virtual TaskInfo CreateTask(ManagedObjectReference _this, ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId)
        {
            CreateTask req = new CreateTask();
            req._this = _this;
            req.obj = obj;
            req.taskTypeId = taskTypeId;
            req.initiatedBy = initiatedBy;
            req.cancelable = cancelable;
            req.parentTaskKey = parentTaskKey;
            req.activationId = activationId;

            return Call<CreateTask, CreateTaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateVApp(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder)
        {
            CreateVApp req = new CreateVApp();
            req._this = _this;
            req.name = name;
            req.resSpec = resSpec;
            req.configSpec = configSpec;
            req.vmFolder = vmFolder;

            return Call<CreateVApp, CreateVAppResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host)
        {
            CreateVM_Task req = new CreateVM_Task();
            req._this = _this;
            req.config = config;
            req.pool = pool;
            req.host = host;

            return Call<CreateVM_Task, CreateVM_TaskResponse>(req).returnval;
        }

        public virtual System.DateTime CurrentTime(ManagedObjectReference _this)
        {
            CurrentTime req = new CurrentTime();
            req._this = _this;

            return Call<CurrentTime, CurrentTimeResponse>(req).returnval;
        }

        public virtual ManagedObjectReference CustomizeVM_Task(ManagedObjectReference _this, CustomizationSpec spec)
        {
            CustomizeVM_Task req = new CustomizeVM_Task();
            req._this = _this;
            req.spec = spec;

            return Call<CustomizeVM_Task, CustomizeVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference DeleteDatastoreFile_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter)
        {
            DeleteDatastoreFile_Task req = new DeleteDatastoreFile_Task();
            req._this = _this;
            req.name = name;
            req.datacenter = datacenter;

            return Call<DeleteDatastoreFile_Task, DeleteDatastoreFile_TaskResponse>(req).returnval;
        }

        public virtual void DeleteDirectory(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath)
        {
            DeleteDirectory req = new DeleteDirectory();
            req._this = _this;
            req.datacenter = datacenter;
            req.datastorePath = datastorePath;

            Call(req);
        }

        public virtual void DeleteDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive)
        {
            DeleteDirectoryInGuest req = new DeleteDirectoryInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.directoryPath = directoryPath;
            req.recursive = recursive;

            Call(req);
        }

        public virtual void DeleteFile(ManagedObjectReference _this, string datastorePath)
        {
            DeleteFile req = new DeleteFile();
            req._this = _this;
            req.datastorePath = datastorePath;

            Call(req);
        }

        public virtual void DeleteFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath)
        {
            DeleteFileInGuest req = new DeleteFileInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.filePath = filePath;

            Call(req);
        }

        public virtual void DeselectVnicForNicType(ManagedObjectReference _this, string nicType, string device)
        {
            DeselectVnicForNicType req = new DeselectVnicForNicType();
            req._this = _this;
            req.nicType = nicType;
            req.device = device;

            Call(req);
        }

        public virtual void DestroyCollector(ManagedObjectReference _this)
        {
            DestroyCollector req = new DestroyCollector();
            req._this = _this;

            Call(req);
        }

        public virtual void DestroyPropertyCollector(ManagedObjectReference _this)
        {
            DestroyPropertyCollector req = new DestroyPropertyCollector();
            req._this = _this;

            Call(req);
        }

        public virtual void DestroyPropertyFilter(ManagedObjectReference _this)
        {
            DestroyPropertyFilter req = new DestroyPropertyFilter();
            req._this = _this;

            Call(req);
        }

        public virtual ManagedObjectReference Destroy_Task(ManagedObjectReference _this)
        {
            Destroy_Task req = new Destroy_Task();
            req._this = _this;

            return Call<Destroy_Task, Destroy_TaskResponse>(req).returnval;
        }

        public virtual void DisableMethods(ManagedObjectReference _this, ManagedObjectReference[] entity, DisabledMethodRequest[] method, string sourceId, bool sessionScope)
        {
            DisableMethods req = new DisableMethods();
            req._this = _this;
            req.entity = entity;
            req.method = method;
            req.sourceId = sourceId;
            req.sessionScope = sessionScope;

            Call(req);
        }

        public virtual void DisableRuleset(ManagedObjectReference _this, string id)
        {
            DisableRuleset req = new DisableRuleset();
            req._this = _this;
            req.id = id;

            Call(req);
        }

        public virtual void EnableMethods(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] method, string sourceId)
        {
            EnableMethods req = new EnableMethods();
            req._this = _this;
            req.entity = entity;
            req.method = method;
            req.sourceId = sourceId;

            Call(req);
        }

        public virtual void EnableRuleset(ManagedObjectReference _this, string id)
        {
            EnableRuleset req = new EnableRuleset();
            req._this = _this;
            req.id = id;

            Call(req);
        }

        public virtual void EnterLockdownMode(ManagedObjectReference _this)
        {
            EnterLockdownMode req = new EnterLockdownMode();
            req._this = _this;

            Call(req);
        }

        public virtual ManagedObjectReference EnterMaintenanceMode_Task(ManagedObjectReference _this, int timeout, bool? evacuatePoweredOffVms, HostMaintenanceSpec maintenanceSpec)
        {
            EnterMaintenanceMode_Task req = new EnterMaintenanceMode_Task();
            req._this = _this;
            req.timeout = timeout;
            req.evacuatePoweredOffVms = evacuatePoweredOffVms;
            req.maintenanceSpec = maintenanceSpec;

            return Call<EnterMaintenanceMode_Task, EnterMaintenanceMode_TaskResponse>(req).returnval;
        }

        public virtual void ExitLockdownMode(ManagedObjectReference _this)
        {
            ExitLockdownMode req = new ExitLockdownMode();
            req._this = _this;

            Call(req);
        }

        public virtual ManagedObjectReference ExitMaintenanceMode_Task(ManagedObjectReference _this, int timeout)
        {
            ExitMaintenanceMode_Task req = new ExitMaintenanceMode_Task();
            req._this = _this;
            req.timeout = timeout;

            return Call<ExitMaintenanceMode_Task, ExitMaintenanceMode_TaskResponse>(req).returnval;
        }

        public virtual Extension FindExtension(ManagedObjectReference _this, string extensionKey)
        {
            FindExtension req = new FindExtension();
            req._this = _this;
            req.extensionKey = extensionKey;

            return Call<FindExtension, FindExtensionResponse>(req).returnval;
        }

        public virtual ManagedObjectReference GenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host)
        {
            GenerateLogBundles_Task req = new GenerateLogBundles_Task();
            req._this = _this;
            req.includeDefault = includeDefault;
            req.host = host;

            return Call<GenerateLogBundles_Task, GenerateLogBundles_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference[] GetAlarm(ManagedObjectReference _this, ManagedObjectReference entity)
        {
            GetAlarm req = new GetAlarm();
            req._this = _this;
            req.entity = entity;

            return Call<GetAlarm, GetAlarmResponse>(req).returnval;
        }

        public virtual AlarmState[] GetAlarmState(ManagedObjectReference _this, ManagedObjectReference entity)
        {
            GetAlarmState req = new GetAlarmState();
            req._this = _this;
            req.entity = entity;

            return Call<GetAlarmState, GetAlarmStateResponse>(req).returnval;
        }

        public virtual void HttpNfcLeaseAbort(ManagedObjectReference _this, LocalizedMethodFault fault)
        {
            HttpNfcLeaseAbort req = new HttpNfcLeaseAbort();
            req._this = _this;
            req.fault = fault;

            Call(req);
        }

        public virtual void HttpNfcLeaseComplete(ManagedObjectReference _this)
        {
            HttpNfcLeaseComplete req = new HttpNfcLeaseComplete();
            req._this = _this;

            Call(req);
        }

        public virtual void HttpNfcLeaseProgress(ManagedObjectReference _this, int percent)
        {
            HttpNfcLeaseProgress req = new HttpNfcLeaseProgress();
            req._this = _this;
            req.percent = percent;

            Call(req);
        }

        public virtual ManagedObjectReference ImportVApp(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host)
        {
            ImportVApp req = new ImportVApp();
            req._this = _this;
            req.spec = spec;
            req.folder = folder;
            req.host = host;

            return Call<ImportVApp, ImportVAppResponse>(req).returnval;
        }

        public virtual FileTransferInformation InitiateFileTransferFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath)
        {
            InitiateFileTransferFromGuest req = new InitiateFileTransferFromGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.guestFilePath = guestFilePath;

            return Call<InitiateFileTransferFromGuest, InitiateFileTransferFromGuestResponse>(req).returnval;
        }

        public virtual string InitiateFileTransferToGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes, long fileSize, bool overwrite)
        {
            InitiateFileTransferToGuest req = new InitiateFileTransferToGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.guestFilePath = guestFilePath;
            req.fileAttributes = fileAttributes;
            req.fileSize = fileSize;
            req.overwrite = overwrite;

            return Call<InitiateFileTransferToGuest, InitiateFileTransferToGuestResponse>(req).returnval;
        }

        public virtual ManagedObjectReference InstallHostPatchV2_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec)
        {
            InstallHostPatchV2_Task req = new InstallHostPatchV2_Task();
            req._this = _this;
            req.metaUrls = metaUrls;
            req.bundleUrls = bundleUrls;
            req.vibUrls = vibUrls;
            req.spec = spec;

            return Call<InstallHostPatchV2_Task, InstallHostPatchV2_TaskResponse>(req).returnval;
        }

        public virtual GuestListFileInfo ListFilesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath, int? index, int? maxResults, string matchPattern)
        {
            ListFilesInGuest req = new ListFilesInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.filePath = filePath;
            req.index = index;
            req.maxResults = maxResults;
            req.matchPattern = matchPattern;

            return Call<ListFilesInGuest, ListFilesInGuestResponse>(req).returnval;
        }

        public virtual CryptoKeyId[] ListKeys(ManagedObjectReference _this, int? limit)
        {
            ListKeys req = new ListKeys();
            req._this = _this;
            req.limit = limit;

            return Call<ListKeys, ListKeysResponse>(req).returnval;
        }

        public virtual GuestProcessInfo[] ListProcessesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids)
        {
            ListProcessesInGuest req = new ListProcessesInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.pids = pids;

            return Call<ListProcessesInGuest, ListProcessesInGuestResponse>(req).returnval;
        }

        public virtual UserSession Login(ManagedObjectReference _this, string userName, string password, string locale)
        {
            Login req = new Login();
            req._this = _this;
            req.userName = userName;
            req.password = password;
            req.locale = locale;

            return Call<Login, LoginResponse>(req).returnval;
        }

        public virtual void Logout(ManagedObjectReference _this)
        {
            Logout req = new Logout();
            req._this = _this;

            Call(req);
        }

        public virtual void MakeDirectory(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool? createParentDirectories)
        {
            MakeDirectory req = new MakeDirectory();
            req._this = _this;
            req.name = name;
            req.datacenter = datacenter;
            req.createParentDirectories = createParentDirectories;

            Call(req);
        }

        public virtual void MakeDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories)
        {
            MakeDirectoryInGuest req = new MakeDirectoryInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.directoryPath = directoryPath;
            req.createParentDirectories = createParentDirectories;

            Call(req);
        }

        public virtual ManagedObjectReference MigrateVM_Task(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState? state)
        {
            MigrateVM_Task req = new MigrateVM_Task();
            req._this = _this;
            req.pool = pool;
            req.host = host;
            req.priority = priority;
            req.state = state;

            return Call<MigrateVM_Task, MigrateVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference MoveDatastoreFile_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destinationName, ManagedObjectReference destinationDatacenter, bool? force)
        {
            MoveDatastoreFile_Task req = new MoveDatastoreFile_Task();
            req._this = _this;
            req.sourceName = sourceName;
            req.sourceDatacenter = sourceDatacenter;
            req.destinationName = destinationName;
            req.destinationDatacenter = destinationDatacenter;
            req.force = force;

            return Call<MoveDatastoreFile_Task, MoveDatastoreFile_TaskResponse>(req).returnval;
        }

        public virtual void MoveFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite)
        {
            MoveFileInGuest req = new MoveFileInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.srcFilePath = srcFilePath;
            req.dstFilePath = dstFilePath;
            req.overwrite = overwrite;

            Call(req);
        }

        public virtual ManagedObjectReference MoveIntoFolder_Task(ManagedObjectReference _this, ManagedObjectReference[] list)
        {
            MoveIntoFolder_Task req = new MoveIntoFolder_Task();
            req._this = _this;
            req.list = list;

            return Call<MoveIntoFolder_Task, MoveIntoFolder_TaskResponse>(req).returnval;
        }

        public virtual void MoveIntoResourcePool(ManagedObjectReference _this, ManagedObjectReference[] list)
        {
            MoveIntoResourcePool req = new MoveIntoResourcePool();
            req._this = _this;
            req.list = list;

            Call(req);
        }

        public virtual ManagedObjectReference MoveVirtualDisk_Task(ManagedObjectReference _this, string sourceName, ManagedObjectReference sourceDatacenter, string destName, ManagedObjectReference destDatacenter, bool? force, VirtualMachineProfileSpec[] profile)
        {
            MoveVirtualDisk_Task req = new MoveVirtualDisk_Task();
            req._this = _this;
            req.sourceName = sourceName;
            req.sourceDatacenter = sourceDatacenter;
            req.destName = destName;
            req.destDatacenter = destDatacenter;
            req.force = force;
            req.profile = profile;

            return Call<MoveVirtualDisk_Task, MoveVirtualDisk_TaskResponse>(req).returnval;
        }

        public virtual void PostEvent(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo)
        {
            PostEvent req = new PostEvent();
            req._this = _this;
            req.eventToPost = eventToPost;
            req.taskInfo = taskInfo;

            Call(req);
        }

        public virtual ManagedObjectReference PowerOffVApp_Task(ManagedObjectReference _this, bool force)
        {
            PowerOffVApp_Task req = new PowerOffVApp_Task();
            req._this = _this;
            req.force = force;

            return Call<PowerOffVApp_Task, PowerOffVApp_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference PowerOffVM_Task(ManagedObjectReference _this)
        {
            PowerOffVM_Task req = new PowerOffVM_Task();
            req._this = _this;

            return Call<PowerOffVM_Task, PowerOffVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference PowerOnVApp_Task(ManagedObjectReference _this)
        {
            PowerOnVApp_Task req = new PowerOnVApp_Task();
            req._this = _this;

            return Call<PowerOnVApp_Task, PowerOnVApp_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference PowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host)
        {
            PowerOnVM_Task req = new PowerOnVM_Task();
            req._this = _this;
            req.host = host;

            return Call<PowerOnVM_Task, PowerOnVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference PromoteDisks_Task(ManagedObjectReference _this, bool unlink, VirtualDisk[] disks)
        {
            PromoteDisks_Task req = new PromoteDisks_Task();
            req._this = _this;
            req.unlink = unlink;
            req.disks = disks;

            return Call<PromoteDisks_Task, PromoteDisks_TaskResponse>(req).returnval;
        }

        public virtual PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime? beginTime, System.DateTime? endTime, int? intervalId)
        {
            QueryAvailablePerfMetric req = new QueryAvailablePerfMetric();
            req._this = _this;
            req.entity = entity;
            req.beginTime = beginTime;
            req.endTime = endTime;
            req.intervalId = intervalId;

            return Call<QueryAvailablePerfMetric, QueryAvailablePerfMetricResponse>(req).returnval;
        }

        public virtual IscsiPortInfo[] QueryBoundVnics(ManagedObjectReference _this, string iScsiHbaName)
        {
            QueryBoundVnics req = new QueryBoundVnics();
            req._this = _this;
            req.iScsiHbaName = iScsiHbaName;

            return Call<QueryBoundVnics, QueryBoundVnicsResponse>(req).returnval;
        }

        public virtual DiskChangeInfo QueryChangedDiskAreas(ManagedObjectReference _this, ManagedObjectReference snapshot, int deviceKey, long startOffset, string changeId)
        {
            QueryChangedDiskAreas req = new QueryChangedDiskAreas();
            req._this = _this;
            req.snapshot = snapshot;
            req.deviceKey = deviceKey;
            req.startOffset = startOffset;
            req.changeId = changeId;

            return Call<QueryChangedDiskAreas, QueryChangedDiskAreasResponse>(req).returnval;
        }

        public virtual VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor(ManagedObjectReference _this)
        {
            QueryConfigOptionDescriptor req = new QueryConfigOptionDescriptor();
            req._this = _this;

            return Call<QueryConfigOptionDescriptor, QueryConfigOptionDescriptorResponse>(req).returnval;
        }

        public virtual ConfigTarget QueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host)
        {
            QueryConfigTarget req = new QueryConfigTarget();
            req._this = _this;
            req.host = host;

            return Call<QueryConfigTarget, QueryConfigTargetResponse>(req).returnval;
        }

        public virtual CryptoManagerKmipCryptoKeyStatus[] QueryCryptoKeyStatus(ManagedObjectReference _this, CryptoKeyId[] keyIds, int checkKeyBitMap)
        {
            QueryCryptoKeyStatus req = new QueryCryptoKeyStatus();
            req._this = _this;
            req.keyIds = keyIds;
            req.checkKeyBitMap = checkKeyBitMap;

            return Call<QueryCryptoKeyStatus, QueryCryptoKeyStatusResponse>(req).returnval;
        }

        public virtual DiagnosticManagerLogDescriptor[] QueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host)
        {
            QueryDescriptions req = new QueryDescriptions();
            req._this = _this;
            req.host = host;

            return Call<QueryDescriptions, QueryDescriptionsResponse>(req).returnval;
        }

        public virtual ManagedObjectReference QueryHostPatch_Task(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec)
        {
            QueryHostPatch_Task req = new QueryHostPatch_Task();
            req._this = _this;
            req.spec = spec;

            return Call<QueryHostPatch_Task, QueryHostPatch_TaskResponse>(req).returnval;
        }

        public virtual VirtualNicManagerNetConfig QueryNetConfig(ManagedObjectReference _this, string nicType)
        {
            QueryNetConfig req = new QueryNetConfig();
            req._this = _this;
            req.nicType = nicType;

            return Call<QueryNetConfig, QueryNetConfigResponse>(req).returnval;
        }

        public virtual OptionValue[] QueryOptions(ManagedObjectReference _this, string name)
        {
            QueryOptions req = new QueryOptions();
            req._this = _this;
            req.name = name;

            return Call<QueryOptions, QueryOptionsResponse>(req).returnval;
        }

        public virtual PerfEntityMetricBase[] QueryPerf(ManagedObjectReference _this, PerfQuerySpec[] querySpec)
        {
            QueryPerf req = new QueryPerf();
            req._this = _this;
            req.querySpec = querySpec;

            return Call<QueryPerf, QueryPerfResponse>(req).returnval;
        }

        public virtual PerfCounterInfo[] QueryPerfCounter(ManagedObjectReference _this, int[] counterId)
        {
            QueryPerfCounter req = new QueryPerfCounter();
            req._this = _this;
            req.counterId = counterId;

            return Call<QueryPerfCounter, QueryPerfCounterResponse>(req).returnval;
        }

        public virtual Event[] ReadNextEvents(ManagedObjectReference _this, int maxCount)
        {
            ReadNextEvents req = new ReadNextEvents();
            req._this = _this;
            req.maxCount = maxCount;

            return Call<ReadNextEvents, ReadNextEventsResponse>(req).returnval;
        }

        public virtual TaskInfo[] ReadNextTasks(ManagedObjectReference _this, int maxCount)
        {
            ReadNextTasks req = new ReadNextTasks();
            req._this = _this;
            req.maxCount = maxCount;

            return Call<ReadNextTasks, ReadNextTasksResponse>(req).returnval;
        }

        public virtual ManagedObjectReference RebootHost_Task(ManagedObjectReference _this, bool force)
        {
            RebootHost_Task req = new RebootHost_Task();
            req._this = _this;
            req.force = force;

            return Call<RebootHost_Task, RebootHost_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference ReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec)
        {
            ReconfigVM_Task req = new ReconfigVM_Task();
            req._this = _this;
            req.spec = spec;

            return Call<ReconfigVM_Task, ReconfigVM_TaskResponse>(req).returnval;
        }

        public virtual void ReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec)
        {
            ReconfigureAutostart req = new ReconfigureAutostart();
            req._this = _this;
            req.spec = spec;

            Call(req);
        }

        public virtual ManagedObjectReference ReconfigureComputeResource_Task(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify)
        {
            ReconfigureComputeResource_Task req = new ReconfigureComputeResource_Task();
            req._this = _this;
            req.spec = spec;
            req.modify = modify;

            return Call<ReconfigureComputeResource_Task, ReconfigureComputeResource_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference ReconfigureDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec)
        {
            ReconfigureDVPortgroup_Task req = new ReconfigureDVPortgroup_Task();
            req._this = _this;
            req.spec = spec;

            return Call<ReconfigureDVPortgroup_Task, ReconfigureDVPortgroup_TaskResponse>(req).returnval;
        }

        public virtual void RefreshDatastore(ManagedObjectReference _this)
        {
            RefreshDatastore req = new RefreshDatastore();
            req._this = _this;

            Call(req);
        }

        public void RefreshDatastoreAsync(ManagedObjectReference _this, object userState)
        {
            AsyncOperation operation = AsyncOperationManager.CreateOperation(userState);
            Task.Run(() =>
            {
                Exception error = null;
                try
                {
                    RefreshDatastore(_this);
                }
                catch (Exception e)
                {
                    error = e;
                }
                operation.PostOperationCompleted(OnRefreshDatastoreCompleted, new AsyncCompletedEventArgs(error, false, userState));
            });
        }

        private void OnRefreshDatastoreCompleted(object args)
        {
            RefreshDatastoreCompleted?.Invoke(this, (AsyncCompletedEventArgs)args);
        }

        public virtual void RefreshDatastoreStorageInfo(ManagedObjectReference _this)
        {
            RefreshDatastoreStorageInfo req = new RefreshDatastoreStorageInfo();
            req._this = _this;

            Call(req);
        }

        public virtual void RefreshStorageSystem(ManagedObjectReference _this)
        {
            RefreshStorageSystem req = new RefreshStorageSystem();
            req._this = _this;

            Call(req);
        }

        public virtual void RegisterExtension(ManagedObjectReference _this, Extension extension)
        {
            RegisterExtension req = new RegisterExtension();
            req._this = _this;
            req.extension = extension;

            Call(req);
        }

        public virtual ManagedObjectReference RegisterVM_Task(ManagedObjectReference _this, string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host)
        {
            RegisterVM_Task req = new RegisterVM_Task();
            req._this = _this;
            req.path = path;
            req.name = name;
            req.asTemplate = asTemplate;
            req.pool = pool;
            req.host = host;

            return Call<RegisterVM_Task, RegisterVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference RelocateVM_Task(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, VirtualMachineMovePriority? priority)
        {
            RelocateVM_Task req = new RelocateVM_Task();
            req._this = _this;
            req.spec = spec;
            req.priority = priority;

            return Call<RelocateVM_Task, RelocateVM_TaskResponse>(req).returnval;
        }

        public virtual void RemoveAlarm(ManagedObjectReference _this)
        {
            RemoveAlarm req = new RemoveAlarm();
            req._this = _this;

            Call(req);
        }

        public virtual ManagedObjectReference RemoveAllSnapshots_Task(ManagedObjectReference _this, bool? consolidate)
        {
            RemoveAllSnapshots_Task req = new RemoveAllSnapshots_Task();
            req._this = _this;
            req.consolidate = consolidate;

            return Call<RemoveAllSnapshots_Task, RemoveAllSnapshots_TaskResponse>(req).returnval;
        }

        public virtual void RemovePortGroup(ManagedObjectReference _this, string pgName)
        {
            RemovePortGroup req = new RemovePortGroup();
            req._this = _this;
            req.pgName = pgName;

            Call(req);
        }

        public virtual ManagedObjectReference RemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, bool? consolidate)
        {
            RemoveSnapshot_Task req = new RemoveSnapshot_Task();
            req._this = _this;
            req.removeChildren = removeChildren;
            req.consolidate = consolidate;

            return Call<RemoveSnapshot_Task, RemoveSnapshot_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference Rename_Task(ManagedObjectReference _this, string newName)
        {
            Rename_Task req = new Rename_Task();
            req._this = _this;
            req.newName = newName;

            return Call<Rename_Task, Rename_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference ResetVM_Task(ManagedObjectReference _this)
        {
            ResetVM_Task req = new ResetVM_Task();
            req._this = _this;

            return Call<ResetVM_Task, ResetVM_TaskResponse>(req).returnval;
        }

        public virtual ObjectContent[] RetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet)
        {
            RetrieveProperties req = new RetrieveProperties();
            req._this = _this;
            req.specSet = specSet;

            return Call<RetrieveProperties, RetrievePropertiesResponse>(req).returnval;
        }

        public virtual RetrieveResult RetrievePropertiesEx(ManagedObjectReference _this, PropertyFilterSpec[] specSet, RetrieveOptions options)
        {
            RetrievePropertiesEx req = new RetrievePropertiesEx();
            req._this = _this;
            req.specSet = specSet;
            req.options = options;

            return Call<RetrievePropertiesEx, RetrievePropertiesExResponse>(req).returnval;
        }

        public virtual ServiceContent RetrieveServiceContent(ManagedObjectReference _this)
        {
            RetrieveServiceContent req = new RetrieveServiceContent();
            req._this = _this;

            return Call<RetrieveServiceContent, RetrieveServiceContentResponse>(req).returnval;
        }

        public virtual ManagedObjectReference RevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool? suppressPowerOn)
        {
            RevertToCurrentSnapshot_Task req = new RevertToCurrentSnapshot_Task();
            req._this = _this;
            req.host = host;
            req.suppressPowerOn = suppressPowerOn;

            return Call<RevertToCurrentSnapshot_Task, RevertToCurrentSnapshot_TaskResponse>(req).returnval;
        }

        public virtual void RewindCollector(ManagedObjectReference _this)
        {
            RewindCollector req = new RewindCollector();
            req._this = _this;

            Call(req);
        }

        public virtual ManagedObjectReference SearchDatastoreSubFolders_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
        {
            SearchDatastoreSubFolders_Task req = new SearchDatastoreSubFolders_Task();
            req._this = _this;
            req.datastorePath = datastorePath;
            req.searchSpec = searchSpec;

            return Call<SearchDatastoreSubFolders_Task, SearchDatastoreSubFolders_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference SearchDatastore_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
        {
            SearchDatastore_Task req = new SearchDatastore_Task();
            req._this = _this;
            req.datastorePath = datastorePath;
            req.searchSpec = searchSpec;

            return Call<SearchDatastore_Task, SearchDatastore_TaskResponse>(req).returnval;
        }

        public virtual void SelectVnicForNicType(ManagedObjectReference _this, string nicType, string device)
        {
            SelectVnicForNicType req = new SelectVnicForNicType();
            req._this = _this;
            req.nicType = nicType;
            req.device = device;

            Call(req);
        }

        public virtual bool SessionIsActive(ManagedObjectReference _this, string sessionID, string userName)
        {
            SessionIsActive req = new SessionIsActive();
            req._this = _this;
            req.sessionID = sessionID;
            req.userName = userName;

            return Call<SessionIsActive, SessionIsActiveResponse>(req).returnval;
        }

        public virtual void SetCollectorPageSize(ManagedObjectReference _this, int maxCount)
        {
            SetCollectorPageSize req = new SetCollectorPageSize();
            req._this = _this;
            req.maxCount = maxCount;

            Call(req);
        }

        public virtual void SetTaskDescription(ManagedObjectReference _this, LocalizableMessage description)
        {
            SetTaskDescription req = new SetTaskDescription();
            req._this = _this;
            req.description = description;

            Call(req);
        }

        public virtual void SetTaskState(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault)
        {
            SetTaskState req = new SetTaskState();
            req._this = _this;
            req.state = state;
            req.result = result;
            req.fault = fault;

            Call(req);
        }

        public virtual void ShutdownGuest(ManagedObjectReference _this)
        {
            ShutdownGuest req = new ShutdownGuest();
            req._this = _this;

            Call(req);
        }

        public virtual ManagedObjectReference ShutdownHost_Task(ManagedObjectReference _this, bool force)
        {
            ShutdownHost_Task req = new ShutdownHost_Task();
            req._this = _this;
            req.force = force;

            return Call<ShutdownHost_Task, ShutdownHost_TaskResponse>(req).returnval;
        }

        public virtual long StartProgramInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec)
        {
            StartProgramInGuest req = new StartProgramInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.spec = spec;

            return Call<StartProgramInGuest, StartProgramInGuestResponse>(req).returnval;
        }

        public virtual void StartService(ManagedObjectReference _this, string id)
        {
            StartService req = new StartService();
            req._this = _this;
            req.id = id;

            Call(req);
        }

        public virtual void StopService(ManagedObjectReference _this, string id)
        {
            StopService req = new StopService();
            req._this = _this;
            req.id = id;

            Call(req);
        }

        public virtual ManagedObjectReference SuspendVM_Task(ManagedObjectReference _this)
        {
            SuspendVM_Task req = new SuspendVM_Task();
            req._this = _this;

            return Call<SuspendVM_Task, SuspendVM_TaskResponse>(req).returnval;
        }

        public virtual ManagedObjectReference UninstallHostPatch_Task(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec)
        {
            UninstallHostPatch_Task req = new UninstallHostPatch_Task();
            req._this = _this;
            req.bulletinIds = bulletinIds;
            req.spec = spec;

            return Call<UninstallHostPatch_Task, UninstallHostPatch_TaskResponse>(req).returnval;
        }

        public virtual void UnregisterExtension(ManagedObjectReference _this, string extensionKey)
        {
            UnregisterExtension req = new UnregisterExtension();
            req._this = _this;
            req.extensionKey = extensionKey;

            Call(req);
        }

        public virtual void UnregisterVM(ManagedObjectReference _this)
        {
            UnregisterVM req = new UnregisterVM();
            req._this = _this;

            Call(req);
        }

        public virtual void UpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config)
        {
            UpdateConfig req = new UpdateConfig();
            req._this = _this;
            req.name = name;
            req.config = config;

            Call(req);
        }

        public virtual void UpdateModuleOptionString(ManagedObjectReference _this, string name, string options)
        {
            UpdateModuleOptionString req = new UpdateModuleOptionString();
            req._this = _this;
            req.name = name;
            req.options = options;

            Call(req);
        }

        public virtual void UpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp)
        {
            UpdatePortGroup req = new UpdatePortGroup();
            req._this = _this;
            req.pgName = pgName;
            req.portgrp = portgrp;

            Call(req);
        }

        public virtual void UpdateProgress(ManagedObjectReference _this, int percentDone)
        {
            UpdateProgress req = new UpdateProgress();
            req._this = _this;
            req.percentDone = percentDone;

            Call(req);
        }

        public virtual void UpdateServicePolicy(ManagedObjectReference _this, string id, string policy)
        {
            UpdateServicePolicy req = new UpdateServicePolicy();
            req._this = _this;
            req.id = id;
            req.policy = policy;

            Call(req);
        }

        public virtual void UpdateVAppConfig(ManagedObjectReference _this, VAppConfigSpec spec)
        {
            UpdateVAppConfig req = new UpdateVAppConfig();
            req._this = _this;
            req.spec = spec;

            Call(req);
        }

        public virtual ManagedObjectReference UpgradeVM_Task(ManagedObjectReference _this, string version)
        {
            UpgradeVM_Task req = new UpgradeVM_Task();
            req._this = _this;
            req.version = version;

            return Call<UpgradeVM_Task, UpgradeVM_TaskResponse>(req).returnval;
        }

        public virtual UpdateSet WaitForUpdates(ManagedObjectReference _this, string version)
        {
            WaitForUpdates req = new WaitForUpdates();
            req._this = _this;
            req.version = version;

            return Call<WaitForUpdates, WaitForUpdatesResponse>(req).returnval;
        }
    }
}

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

        public virtual void AddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp)
        {
            AddPortGroup req = new AddPortGroup();
            req._this = _this;
            req.portgrp = portgrp;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<AddPortGroup>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "AddPortGroup");
            }
        }

        public virtual DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference _this, ManagedObjectReference host, string key, int? start, int? lines)
        {
            BrowseDiagnosticLog req = new BrowseDiagnosticLog();
            req._this = _this;
            req.host = host;
            req.key = key;
            req.start = start;
            req.lines = lines;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<BrowseDiagnosticLog>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "BrowseDiagnosticLog");
                BrowseDiagnosticLogResponse resp = m_broker.ReadSoapResponse<BrowseDiagnosticLogResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void CancelTask(ManagedObjectReference _this)
        {
            CancelTask req = new CancelTask();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CancelTask>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CancelTask");
            }
        }

        public virtual void CancelWaitForUpdates(ManagedObjectReference _this)
        {
            CancelWaitForUpdates req = new CancelWaitForUpdates();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CancelWaitForUpdates>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CancelWaitForUpdates");
            }
        }

        public virtual void ChangeFileAttributesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath, GuestFileAttributes fileAttributes)
        {
            ChangeFileAttributesInGuest req = new ChangeFileAttributesInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.guestFilePath = guestFilePath;
            req.fileAttributes = fileAttributes;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ChangeFileAttributesInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ChangeFileAttributesInGuest");
            }
        }

        public virtual void ChangeLockdownMode(ManagedObjectReference _this, HostLockdownMode mode)
        {
            ChangeLockdownMode req = new ChangeLockdownMode();
            req._this = _this;
            req.mode = mode;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ChangeLockdownMode>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ChangeLockdownMode");
            }
        }

        public virtual UpdateSet CheckForUpdates(ManagedObjectReference _this, string version)
        {
            CheckForUpdates req = new CheckForUpdates();
            req._this = _this;
            req.version = version;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CheckForUpdates>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CheckForUpdates");
                CheckForUpdatesResponse resp = m_broker.ReadSoapResponse<CheckForUpdatesResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CloneVM_Task(ManagedObjectReference _this, ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec)
        {
            CloneVM_Task req = new CloneVM_Task();
            req._this = _this;
            req.folder = folder;
            req.name = name;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CloneVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CloneVM_Task");
                CloneVM_TaskResponse resp = m_broker.ReadSoapResponse<CloneVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference ConfigureStorageDrsForPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify)
        {
            ConfigureStorageDrsForPod_Task req = new ConfigureStorageDrsForPod_Task();
            req._this = _this;
            req.pod = pod;
            req.spec = spec;
            req.modify = modify;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ConfigureStorageDrsForPod_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ConfigureStorageDrsForPod_Task");
                ConfigureStorageDrsForPod_TaskResponse resp = m_broker.ReadSoapResponse<ConfigureStorageDrsForPod_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual RetrieveResult ContinueRetrievePropertiesEx(ManagedObjectReference _this, string token)
        {
            ContinueRetrievePropertiesEx req = new ContinueRetrievePropertiesEx();
            req._this = _this;
            req.token = token;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ContinueRetrievePropertiesEx>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ContinueRetrievePropertiesEx");
                ContinueRetrievePropertiesExResponse resp = m_broker.ReadSoapResponse<ContinueRetrievePropertiesExResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual string ConvertNamespacePathToUuidPath(ManagedObjectReference _this, ManagedObjectReference datacenter, string namespaceUrl)
        {
            ConvertNamespacePathToUuidPath req = new ConvertNamespacePathToUuidPath();
            req._this = _this;
            req.datacenter = datacenter;
            req.namespaceUrl = namespaceUrl;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ConvertNamespacePathToUuidPath>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ConvertNamespacePathToUuidPath");
                ConvertNamespacePathToUuidPathResponse resp = m_broker.ReadSoapResponse<ConvertNamespacePathToUuidPathResponse>(httpResponse);
                return resp.returnval;
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CopyDatastoreFile_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CopyDatastoreFile_Task");
                CopyDatastoreFile_TaskResponse resp = m_broker.ReadSoapResponse<CopyDatastoreFile_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec)
        {
            CreateAlarm req = new CreateAlarm();
            req._this = _this;
            req.entity = entity;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateAlarm>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateAlarm");
                CreateAlarmResponse resp = m_broker.ReadSoapResponse<CreateAlarmResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateChildVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference host)
        {
            CreateChildVM_Task req = new CreateChildVM_Task();
            req._this = _this;
            req.config = config;
            req.host = host;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateChildVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateChildVM_Task");
                CreateChildVM_TaskResponse resp = m_broker.ReadSoapResponse<CreateChildVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateCollectorForEvents(ManagedObjectReference _this, EventFilterSpec filter)
        {
            CreateCollectorForEvents req = new CreateCollectorForEvents();
            req._this = _this;
            req.filter = filter;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateCollectorForEvents>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateCollectorForEvents");
                CreateCollectorForEventsResponse resp = m_broker.ReadSoapResponse<CreateCollectorForEventsResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateCollectorForTasks(ManagedObjectReference _this, TaskFilterSpec filter)
        {
            CreateCollectorForTasks req = new CreateCollectorForTasks();
            req._this = _this;
            req.filter = filter;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateCollectorForTasks>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateCollectorForTasks");
                CreateCollectorForTasksResponse resp = m_broker.ReadSoapResponse<CreateCollectorForTasksResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual string CreateDirectory(ManagedObjectReference _this, ManagedObjectReference datastore, string displayName, string policy)
        {
            CreateDirectory req = new CreateDirectory();
            req._this = _this;
            req.datastore = datastore;
            req.displayName = displayName;
            req.policy = policy;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateDirectory>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateDirectory");
                CreateDirectoryResponse resp = m_broker.ReadSoapResponse<CreateDirectoryResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateFilter(ManagedObjectReference _this, PropertyFilterSpec spec, bool partialUpdates)
        {
            CreateFilter req = new CreateFilter();
            req._this = _this;
            req.spec = spec;
            req.partialUpdates = partialUpdates;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateFilter>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateFilter");
                CreateFilterResponse resp = m_broker.ReadSoapResponse<CreateFilterResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateFolder(ManagedObjectReference _this, string name)
        {
            CreateFolder req = new CreateFolder();
            req._this = _this;
            req.name = name;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateFolder>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateFolder");
                CreateFolderResponse resp = m_broker.ReadSoapResponse<CreateFolderResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual OvfCreateImportSpecResult CreateImportSpec(ManagedObjectReference _this, string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp)
        {
            CreateImportSpec req = new CreateImportSpec();
            req._this = _this;
            req.ovfDescriptor = ovfDescriptor;
            req.resourcePool = resourcePool;
            req.datastore = datastore;
            req.cisp = cisp;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateImportSpec>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateImportSpec");
                CreateImportSpecResponse resp = m_broker.ReadSoapResponse<CreateImportSpecResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreatePropertyCollector(ManagedObjectReference _this)
        {
            CreatePropertyCollector req = new CreatePropertyCollector();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreatePropertyCollector>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreatePropertyCollector");
                CreatePropertyCollectorResponse resp = m_broker.ReadSoapResponse<CreatePropertyCollectorResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateResourcePool(ManagedObjectReference _this, string name, ResourceConfigSpec spec)
        {
            CreateResourcePool req = new CreateResourcePool();
            req._this = _this;
            req.name = name;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateResourcePool>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateResourcePool");
                CreateResourcePoolResponse resp = m_broker.ReadSoapResponse<CreateResourcePoolResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateSnapshot_Task(ManagedObjectReference _this, string name, string description, bool memory, bool quiesce)
        {
            CreateSnapshot_Task req = new CreateSnapshot_Task();
            req._this = _this;
            req.name = name;
            req.description = description;
            req.memory = memory;
            req.quiesce = quiesce;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateSnapshot_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateSnapshot_Task");
                CreateSnapshot_TaskResponse resp = m_broker.ReadSoapResponse<CreateSnapshot_TaskResponse>(httpResponse);
                return resp.returnval;
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateTask>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateTask");
                CreateTaskResponse resp = m_broker.ReadSoapResponse<CreateTaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateVApp(ManagedObjectReference _this, string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder)
        {
            CreateVApp req = new CreateVApp();
            req._this = _this;
            req.name = name;
            req.resSpec = resSpec;
            req.configSpec = configSpec;
            req.vmFolder = vmFolder;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateVApp>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateVApp");
                CreateVAppResponse resp = m_broker.ReadSoapResponse<CreateVAppResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CreateVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host)
        {
            CreateVM_Task req = new CreateVM_Task();
            req._this = _this;
            req.config = config;
            req.pool = pool;
            req.host = host;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CreateVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CreateVM_Task");
                CreateVM_TaskResponse resp = m_broker.ReadSoapResponse<CreateVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual System.DateTime CurrentTime(ManagedObjectReference _this)
        {
            CurrentTime req = new CurrentTime();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CurrentTime>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CurrentTime");
                CurrentTimeResponse resp = m_broker.ReadSoapResponse<CurrentTimeResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference CustomizeVM_Task(ManagedObjectReference _this, CustomizationSpec spec)
        {
            CustomizeVM_Task req = new CustomizeVM_Task();
            req._this = _this;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<CustomizeVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "CustomizeVM_Task");
                CustomizeVM_TaskResponse resp = m_broker.ReadSoapResponse<CustomizeVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference DeleteDatastoreFile_Task(ManagedObjectReference _this, string name, ManagedObjectReference datacenter)
        {
            DeleteDatastoreFile_Task req = new DeleteDatastoreFile_Task();
            req._this = _this;
            req.name = name;
            req.datacenter = datacenter;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DeleteDatastoreFile_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DeleteDatastoreFile_Task");
                DeleteDatastoreFile_TaskResponse resp = m_broker.ReadSoapResponse<DeleteDatastoreFile_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void DeleteDirectory(ManagedObjectReference _this, ManagedObjectReference datacenter, string datastorePath)
        {
            DeleteDirectory req = new DeleteDirectory();
            req._this = _this;
            req.datacenter = datacenter;
            req.datastorePath = datastorePath;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DeleteDirectory>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DeleteDirectory");
            }
        }

        public virtual void DeleteDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool recursive)
        {
            DeleteDirectoryInGuest req = new DeleteDirectoryInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.directoryPath = directoryPath;
            req.recursive = recursive;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DeleteDirectoryInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DeleteDirectoryInGuest");
            }
        }

        public virtual void DeleteFile(ManagedObjectReference _this, string datastorePath)
        {
            DeleteFile req = new DeleteFile();
            req._this = _this;
            req.datastorePath = datastorePath;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DeleteFile>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DeleteFile");
            }
        }

        public virtual void DeleteFileInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string filePath)
        {
            DeleteFileInGuest req = new DeleteFileInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.filePath = filePath;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DeleteFileInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DeleteFileInGuest");
            }
        }

        public virtual void DeselectVnicForNicType(ManagedObjectReference _this, string nicType, string device)
        {
            DeselectVnicForNicType req = new DeselectVnicForNicType();
            req._this = _this;
            req.nicType = nicType;
            req.device = device;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DeselectVnicForNicType>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DeselectVnicForNicType");
            }
        }

        public virtual void DestroyCollector(ManagedObjectReference _this)
        {
            DestroyCollector req = new DestroyCollector();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DestroyCollector>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DestroyCollector");
            }
        }

        public virtual void DestroyPropertyCollector(ManagedObjectReference _this)
        {
            DestroyPropertyCollector req = new DestroyPropertyCollector();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DestroyPropertyCollector>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DestroyPropertyCollector");
            }
        }

        public virtual void DestroyPropertyFilter(ManagedObjectReference _this)
        {
            DestroyPropertyFilter req = new DestroyPropertyFilter();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DestroyPropertyFilter>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DestroyPropertyFilter");
            }
        }

        public virtual ManagedObjectReference Destroy_Task(ManagedObjectReference _this)
        {
            Destroy_Task req = new Destroy_Task();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<Destroy_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "Destroy_Task");
                Destroy_TaskResponse resp = m_broker.ReadSoapResponse<Destroy_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void DisableMethods(ManagedObjectReference _this, ManagedObjectReference[] entity, DisabledMethodRequest[] method, string sourceId, bool sessionScope)
        {
            DisableMethods req = new DisableMethods();
            req._this = _this;
            req.entity = entity;
            req.method = method;
            req.sourceId = sourceId;
            req.sessionScope = sessionScope;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DisableMethods>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DisableMethods");
            }
        }

        public virtual void DisableRuleset(ManagedObjectReference _this, string id)
        {
            DisableRuleset req = new DisableRuleset();
            req._this = _this;
            req.id = id;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<DisableRuleset>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "DisableRuleset");
            }
        }

        public virtual void EnableMethods(ManagedObjectReference _this, ManagedObjectReference[] entity, string[] method, string sourceId)
        {
            EnableMethods req = new EnableMethods();
            req._this = _this;
            req.entity = entity;
            req.method = method;
            req.sourceId = sourceId;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<EnableMethods>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "EnableMethods");
            }
        }

        public virtual void EnableRuleset(ManagedObjectReference _this, string id)
        {
            EnableRuleset req = new EnableRuleset();
            req._this = _this;
            req.id = id;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<EnableRuleset>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "EnableRuleset");
            }
        }

        public virtual void EnterLockdownMode(ManagedObjectReference _this)
        {
            EnterLockdownMode req = new EnterLockdownMode();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<EnterLockdownMode>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "EnterLockdownMode");
            }
        }

        public virtual ManagedObjectReference EnterMaintenanceMode_Task(ManagedObjectReference _this, int timeout, bool? evacuatePoweredOffVms, HostMaintenanceSpec maintenanceSpec)
        {
            EnterMaintenanceMode_Task req = new EnterMaintenanceMode_Task();
            req._this = _this;
            req.timeout = timeout;
            req.evacuatePoweredOffVms = evacuatePoweredOffVms;
            req.maintenanceSpec = maintenanceSpec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<EnterMaintenanceMode_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "EnterMaintenanceMode_Task");
                EnterMaintenanceMode_TaskResponse resp = m_broker.ReadSoapResponse<EnterMaintenanceMode_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void ExitLockdownMode(ManagedObjectReference _this)
        {
            ExitLockdownMode req = new ExitLockdownMode();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ExitLockdownMode>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ExitLockdownMode");
            }
        }

        public virtual ManagedObjectReference ExitMaintenanceMode_Task(ManagedObjectReference _this, int timeout)
        {
            ExitMaintenanceMode_Task req = new ExitMaintenanceMode_Task();
            req._this = _this;
            req.timeout = timeout;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ExitMaintenanceMode_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ExitMaintenanceMode_Task");
                ExitMaintenanceMode_TaskResponse resp = m_broker.ReadSoapResponse<ExitMaintenanceMode_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual Extension FindExtension(ManagedObjectReference _this, string extensionKey)
        {
            FindExtension req = new FindExtension();
            req._this = _this;
            req.extensionKey = extensionKey;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<FindExtension>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "FindExtension");
                FindExtensionResponse resp = m_broker.ReadSoapResponse<FindExtensionResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference GenerateLogBundles_Task(ManagedObjectReference _this, bool includeDefault, ManagedObjectReference[] host)
        {
            GenerateLogBundles_Task req = new GenerateLogBundles_Task();
            req._this = _this;
            req.includeDefault = includeDefault;
            req.host = host;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<GenerateLogBundles_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "GenerateLogBundles_Task");
                GenerateLogBundles_TaskResponse resp = m_broker.ReadSoapResponse<GenerateLogBundles_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference[] GetAlarm(ManagedObjectReference _this, ManagedObjectReference entity)
        {
            GetAlarm req = new GetAlarm();
            req._this = _this;
            req.entity = entity;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<GetAlarm>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "GetAlarm");
                GetAlarmResponse resp = m_broker.ReadSoapResponse<GetAlarmResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual AlarmState[] GetAlarmState(ManagedObjectReference _this, ManagedObjectReference entity)
        {
            GetAlarmState req = new GetAlarmState();
            req._this = _this;
            req.entity = entity;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<GetAlarmState>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "GetAlarmState");
                GetAlarmStateResponse resp = m_broker.ReadSoapResponse<GetAlarmStateResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void HttpNfcLeaseAbort(ManagedObjectReference _this, LocalizedMethodFault fault)
        {
            HttpNfcLeaseAbort req = new HttpNfcLeaseAbort();
            req._this = _this;
            req.fault = fault;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<HttpNfcLeaseAbort>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "HttpNfcLeaseAbort");
            }
        }

        public virtual void HttpNfcLeaseComplete(ManagedObjectReference _this)
        {
            HttpNfcLeaseComplete req = new HttpNfcLeaseComplete();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<HttpNfcLeaseComplete>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "HttpNfcLeaseComplete");
            }
        }

        public virtual void HttpNfcLeaseProgress(ManagedObjectReference _this, int percent)
        {
            HttpNfcLeaseProgress req = new HttpNfcLeaseProgress();
            req._this = _this;
            req.percent = percent;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<HttpNfcLeaseProgress>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "HttpNfcLeaseProgress");
            }
        }

        public virtual ManagedObjectReference ImportVApp(ManagedObjectReference _this, ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host)
        {
            ImportVApp req = new ImportVApp();
            req._this = _this;
            req.spec = spec;
            req.folder = folder;
            req.host = host;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ImportVApp>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ImportVApp");
                ImportVAppResponse resp = m_broker.ReadSoapResponse<ImportVAppResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual FileTransferInformation InitiateFileTransferFromGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string guestFilePath)
        {
            InitiateFileTransferFromGuest req = new InitiateFileTransferFromGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.guestFilePath = guestFilePath;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<InitiateFileTransferFromGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "InitiateFileTransferFromGuest");
                InitiateFileTransferFromGuestResponse resp = m_broker.ReadSoapResponse<InitiateFileTransferFromGuestResponse>(httpResponse);
                return resp.returnval;
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<InitiateFileTransferToGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "InitiateFileTransferToGuest");
                InitiateFileTransferToGuestResponse resp = m_broker.ReadSoapResponse<InitiateFileTransferToGuestResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference InstallHostPatchV2_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec)
        {
            InstallHostPatchV2_Task req = new InstallHostPatchV2_Task();
            req._this = _this;
            req.metaUrls = metaUrls;
            req.bundleUrls = bundleUrls;
            req.vibUrls = vibUrls;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<InstallHostPatchV2_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "InstallHostPatchV2_Task");
                InstallHostPatchV2_TaskResponse resp = m_broker.ReadSoapResponse<InstallHostPatchV2_TaskResponse>(httpResponse);
                return resp.returnval;
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ListFilesInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ListFilesInGuest");
                ListFilesInGuestResponse resp = m_broker.ReadSoapResponse<ListFilesInGuestResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual CryptoKeyId[] ListKeys(ManagedObjectReference _this, int? limit)
        {
            ListKeys req = new ListKeys();
            req._this = _this;
            req.limit = limit;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ListKeys>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ListKeys");
                ListKeysResponse resp = m_broker.ReadSoapResponse<ListKeysResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual GuestProcessInfo[] ListProcessesInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, long[] pids)
        {
            ListProcessesInGuest req = new ListProcessesInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.pids = pids;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ListProcessesInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ListProcessesInGuest");
                ListProcessesInGuestResponse resp = m_broker.ReadSoapResponse<ListProcessesInGuestResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual UserSession Login(ManagedObjectReference _this, string userName, string password, string locale)
        {
            Login req = new Login();
            req._this = _this;
            req.userName = userName;
            req.password = password;
            req.locale = locale;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<Login>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "Login");
                LoginResponse resp = m_broker.ReadSoapResponse<LoginResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void Logout(ManagedObjectReference _this)
        {
            Logout req = new Logout();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<Logout>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "Logout");
            }
        }

        public virtual void MakeDirectory(ManagedObjectReference _this, string name, ManagedObjectReference datacenter, bool? createParentDirectories)
        {
            MakeDirectory req = new MakeDirectory();
            req._this = _this;
            req.name = name;
            req.datacenter = datacenter;
            req.createParentDirectories = createParentDirectories;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MakeDirectory>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MakeDirectory");
            }
        }

        public virtual void MakeDirectoryInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, string directoryPath, bool createParentDirectories)
        {
            MakeDirectoryInGuest req = new MakeDirectoryInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.directoryPath = directoryPath;
            req.createParentDirectories = createParentDirectories;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MakeDirectoryInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MakeDirectoryInGuest");
            }
        }

        public virtual ManagedObjectReference MigrateVM_Task(ManagedObjectReference _this, ManagedObjectReference pool, ManagedObjectReference host, VirtualMachineMovePriority priority, VirtualMachinePowerState? state)
        {
            MigrateVM_Task req = new MigrateVM_Task();
            req._this = _this;
            req.pool = pool;
            req.host = host;
            req.priority = priority;
            req.state = state;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MigrateVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MigrateVM_Task");
                MigrateVM_TaskResponse resp = m_broker.ReadSoapResponse<MigrateVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MoveDatastoreFile_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MoveDatastoreFile_Task");
                MoveDatastoreFile_TaskResponse resp = m_broker.ReadSoapResponse<MoveDatastoreFile_TaskResponse>(httpResponse);
                return resp.returnval;
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MoveFileInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MoveFileInGuest");
            }
        }

        public virtual ManagedObjectReference MoveIntoFolder_Task(ManagedObjectReference _this, ManagedObjectReference[] list)
        {
            MoveIntoFolder_Task req = new MoveIntoFolder_Task();
            req._this = _this;
            req.list = list;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MoveIntoFolder_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MoveIntoFolder_Task");
                MoveIntoFolder_TaskResponse resp = m_broker.ReadSoapResponse<MoveIntoFolder_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void MoveIntoResourcePool(ManagedObjectReference _this, ManagedObjectReference[] list)
        {
            MoveIntoResourcePool req = new MoveIntoResourcePool();
            req._this = _this;
            req.list = list;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MoveIntoResourcePool>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MoveIntoResourcePool");
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<MoveVirtualDisk_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "MoveVirtualDisk_Task");
                MoveVirtualDisk_TaskResponse resp = m_broker.ReadSoapResponse<MoveVirtualDisk_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void PostEvent(ManagedObjectReference _this, Event eventToPost, TaskInfo taskInfo)
        {
            PostEvent req = new PostEvent();
            req._this = _this;
            req.eventToPost = eventToPost;
            req.taskInfo = taskInfo;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PostEvent>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "PostEvent");
            }
        }

        public virtual ManagedObjectReference PowerOffVApp_Task(ManagedObjectReference _this, bool force)
        {
            PowerOffVApp_Task req = new PowerOffVApp_Task();
            req._this = _this;
            req.force = force;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PowerOffVApp_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "PowerOffVApp_Task");
                PowerOffVApp_TaskResponse resp = m_broker.ReadSoapResponse<PowerOffVApp_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference PowerOffVM_Task(ManagedObjectReference _this)
        {
            PowerOffVM_Task req = new PowerOffVM_Task();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PowerOffVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "PowerOffVM_Task");
                PowerOffVM_TaskResponse resp = m_broker.ReadSoapResponse<PowerOffVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference PowerOnVApp_Task(ManagedObjectReference _this)
        {
            PowerOnVApp_Task req = new PowerOnVApp_Task();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PowerOnVApp_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "PowerOnVApp_Task");
                PowerOnVApp_TaskResponse resp = m_broker.ReadSoapResponse<PowerOnVApp_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference PowerOnVM_Task(ManagedObjectReference _this, ManagedObjectReference host)
        {
            PowerOnVM_Task req = new PowerOnVM_Task();
            req._this = _this;
            req.host = host;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PowerOnVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "PowerOnVM_Task");
                PowerOnVM_TaskResponse resp = m_broker.ReadSoapResponse<PowerOnVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference PromoteDisks_Task(ManagedObjectReference _this, bool unlink, VirtualDisk[] disks)
        {
            PromoteDisks_Task req = new PromoteDisks_Task();
            req._this = _this;
            req.unlink = unlink;
            req.disks = disks;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PromoteDisks_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "PromoteDisks_Task");
                PromoteDisks_TaskResponse resp = m_broker.ReadSoapResponse<PromoteDisks_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual PerfMetricId[] QueryAvailablePerfMetric(ManagedObjectReference _this, ManagedObjectReference entity, System.DateTime? beginTime, System.DateTime? endTime, int? intervalId)
        {
            QueryAvailablePerfMetric req = new QueryAvailablePerfMetric();
            req._this = _this;
            req.entity = entity;
            req.beginTime = beginTime;
            req.endTime = endTime;
            req.intervalId = intervalId;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryAvailablePerfMetric>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryAvailablePerfMetric");
                QueryAvailablePerfMetricResponse resp = m_broker.ReadSoapResponse<QueryAvailablePerfMetricResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual IscsiPortInfo[] QueryBoundVnics(ManagedObjectReference _this, string iScsiHbaName)
        {
            QueryBoundVnics req = new QueryBoundVnics();
            req._this = _this;
            req.iScsiHbaName = iScsiHbaName;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryBoundVnics>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryBoundVnics");
                QueryBoundVnicsResponse resp = m_broker.ReadSoapResponse<QueryBoundVnicsResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual DiskChangeInfo QueryChangedDiskAreas(ManagedObjectReference _this, ManagedObjectReference snapshot, int deviceKey, long startOffset, string changeId)
        {
            QueryChangedDiskAreas req = new QueryChangedDiskAreas();
            req._this = _this;
            req.snapshot = snapshot;
            req.deviceKey = deviceKey;
            req.startOffset = startOffset;
            req.changeId = changeId;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryChangedDiskAreas>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryChangedDiskAreas");
                QueryChangedDiskAreasResponse resp = m_broker.ReadSoapResponse<QueryChangedDiskAreasResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor(ManagedObjectReference _this)
        {
            QueryConfigOptionDescriptor req = new QueryConfigOptionDescriptor();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryConfigOptionDescriptor>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryConfigOptionDescriptor");
                QueryConfigOptionDescriptorResponse resp = m_broker.ReadSoapResponse<QueryConfigOptionDescriptorResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ConfigTarget QueryConfigTarget(ManagedObjectReference _this, ManagedObjectReference host)
        {
            QueryConfigTarget req = new QueryConfigTarget();
            req._this = _this;
            req.host = host;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryConfigTarget>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryConfigTarget");
                QueryConfigTargetResponse resp = m_broker.ReadSoapResponse<QueryConfigTargetResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual CryptoManagerKmipCryptoKeyStatus[] QueryCryptoKeyStatus(ManagedObjectReference _this, CryptoKeyId[] keyIds, int checkKeyBitMap)
        {
            QueryCryptoKeyStatus req = new QueryCryptoKeyStatus();
            req._this = _this;
            req.keyIds = keyIds;
            req.checkKeyBitMap = checkKeyBitMap;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryCryptoKeyStatus>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryCryptoKeyStatus");
                QueryCryptoKeyStatusResponse resp = m_broker.ReadSoapResponse<QueryCryptoKeyStatusResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual DiagnosticManagerLogDescriptor[] QueryDescriptions(ManagedObjectReference _this, ManagedObjectReference host)
        {
            QueryDescriptions req = new QueryDescriptions();
            req._this = _this;
            req.host = host;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryDescriptions>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryDescriptions");
                QueryDescriptionsResponse resp = m_broker.ReadSoapResponse<QueryDescriptionsResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference QueryHostPatch_Task(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec)
        {
            QueryHostPatch_Task req = new QueryHostPatch_Task();
            req._this = _this;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryHostPatch_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryHostPatch_Task");
                QueryHostPatch_TaskResponse resp = m_broker.ReadSoapResponse<QueryHostPatch_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual VirtualNicManagerNetConfig QueryNetConfig(ManagedObjectReference _this, string nicType)
        {
            QueryNetConfig req = new QueryNetConfig();
            req._this = _this;
            req.nicType = nicType;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryNetConfig>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryNetConfig");
                QueryNetConfigResponse resp = m_broker.ReadSoapResponse<QueryNetConfigResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual OptionValue[] QueryOptions(ManagedObjectReference _this, string name)
        {
            QueryOptions req = new QueryOptions();
            req._this = _this;
            req.name = name;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryOptions>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryOptions");
                QueryOptionsResponse resp = m_broker.ReadSoapResponse<QueryOptionsResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual PerfEntityMetricBase[] QueryPerf(ManagedObjectReference _this, PerfQuerySpec[] querySpec)
        {
            QueryPerf req = new QueryPerf();
            req._this = _this;
            req.querySpec = querySpec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryPerf>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryPerf");
                QueryPerfResponse resp = m_broker.ReadSoapResponse<QueryPerfResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual PerfCounterInfo[] QueryPerfCounter(ManagedObjectReference _this, int[] counterId)
        {
            QueryPerfCounter req = new QueryPerfCounter();
            req._this = _this;
            req.counterId = counterId;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<QueryPerfCounter>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "QueryPerfCounter");
                QueryPerfCounterResponse resp = m_broker.ReadSoapResponse<QueryPerfCounterResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual Event[] ReadNextEvents(ManagedObjectReference _this, int maxCount)
        {
            ReadNextEvents req = new ReadNextEvents();
            req._this = _this;
            req.maxCount = maxCount;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ReadNextEvents>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ReadNextEvents");
                ReadNextEventsResponse resp = m_broker.ReadSoapResponse<ReadNextEventsResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual TaskInfo[] ReadNextTasks(ManagedObjectReference _this, int maxCount)
        {
            ReadNextTasks req = new ReadNextTasks();
            req._this = _this;
            req.maxCount = maxCount;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ReadNextTasks>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ReadNextTasks");
                ReadNextTasksResponse resp = m_broker.ReadSoapResponse<ReadNextTasksResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference RebootHost_Task(ManagedObjectReference _this, bool force)
        {
            RebootHost_Task req = new RebootHost_Task();
            req._this = _this;
            req.force = force;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RebootHost_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RebootHost_Task");
                RebootHost_TaskResponse resp = m_broker.ReadSoapResponse<RebootHost_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference ReconfigVM_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec)
        {
            ReconfigVM_Task req = new ReconfigVM_Task();
            req._this = _this;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ReconfigVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ReconfigVM_Task");
                ReconfigVM_TaskResponse resp = m_broker.ReadSoapResponse<ReconfigVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void ReconfigureAutostart(ManagedObjectReference _this, HostAutoStartManagerConfig spec)
        {
            ReconfigureAutostart req = new ReconfigureAutostart();
            req._this = _this;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ReconfigureAutostart>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ReconfigureAutostart");
            }
        }

        public virtual ManagedObjectReference ReconfigureComputeResource_Task(ManagedObjectReference _this, ComputeResourceConfigSpec spec, bool modify)
        {
            ReconfigureComputeResource_Task req = new ReconfigureComputeResource_Task();
            req._this = _this;
            req.spec = spec;
            req.modify = modify;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ReconfigureComputeResource_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ReconfigureComputeResource_Task");
                ReconfigureComputeResource_TaskResponse resp = m_broker.ReadSoapResponse<ReconfigureComputeResource_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference ReconfigureDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec)
        {
            ReconfigureDVPortgroup_Task req = new ReconfigureDVPortgroup_Task();
            req._this = _this;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ReconfigureDVPortgroup_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ReconfigureDVPortgroup_Task");
                ReconfigureDVPortgroup_TaskResponse resp = m_broker.ReadSoapResponse<ReconfigureDVPortgroup_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void RefreshDatastore(ManagedObjectReference _this)
        {
            RefreshDatastore req = new RefreshDatastore();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RefreshDatastore>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RefreshDatastore");
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RefreshDatastoreStorageInfo>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RefreshDatastoreStorageInfo");
            }
        }

        public virtual void RefreshStorageSystem(ManagedObjectReference _this)
        {
            RefreshStorageSystem req = new RefreshStorageSystem();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RefreshStorageSystem>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RefreshStorageSystem");
            }
        }

        public virtual void RegisterExtension(ManagedObjectReference _this, Extension extension)
        {
            RegisterExtension req = new RegisterExtension();
            req._this = _this;
            req.extension = extension;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RegisterExtension>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RegisterExtension");
            }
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

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RegisterVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RegisterVM_Task");
                RegisterVM_TaskResponse resp = m_broker.ReadSoapResponse<RegisterVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference RelocateVM_Task(ManagedObjectReference _this, VirtualMachineRelocateSpec spec, VirtualMachineMovePriority? priority)
        {
            RelocateVM_Task req = new RelocateVM_Task();
            req._this = _this;
            req.spec = spec;
            req.priority = priority;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RelocateVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RelocateVM_Task");
                RelocateVM_TaskResponse resp = m_broker.ReadSoapResponse<RelocateVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void RemoveAlarm(ManagedObjectReference _this)
        {
            RemoveAlarm req = new RemoveAlarm();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RemoveAlarm>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RemoveAlarm");
            }
        }

        public virtual ManagedObjectReference RemoveAllSnapshots_Task(ManagedObjectReference _this, bool? consolidate)
        {
            RemoveAllSnapshots_Task req = new RemoveAllSnapshots_Task();
            req._this = _this;
            req.consolidate = consolidate;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RemoveAllSnapshots_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RemoveAllSnapshots_Task");
                RemoveAllSnapshots_TaskResponse resp = m_broker.ReadSoapResponse<RemoveAllSnapshots_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void RemovePortGroup(ManagedObjectReference _this, string pgName)
        {
            RemovePortGroup req = new RemovePortGroup();
            req._this = _this;
            req.pgName = pgName;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RemovePortGroup>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RemovePortGroup");
            }
        }

        public virtual ManagedObjectReference RemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, bool? consolidate)
        {
            RemoveSnapshot_Task req = new RemoveSnapshot_Task();
            req._this = _this;
            req.removeChildren = removeChildren;
            req.consolidate = consolidate;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RemoveSnapshot_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RemoveSnapshot_Task");
                RemoveSnapshot_TaskResponse resp = m_broker.ReadSoapResponse<RemoveSnapshot_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference Rename_Task(ManagedObjectReference _this, string newName)
        {
            Rename_Task req = new Rename_Task();
            req._this = _this;
            req.newName = newName;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<Rename_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "Rename_Task");
                Rename_TaskResponse resp = m_broker.ReadSoapResponse<Rename_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference ResetVM_Task(ManagedObjectReference _this)
        {
            ResetVM_Task req = new ResetVM_Task();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ResetVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ResetVM_Task");
                ResetVM_TaskResponse resp = m_broker.ReadSoapResponse<ResetVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ObjectContent[] RetrieveProperties(ManagedObjectReference _this, PropertyFilterSpec[] specSet)
        {
            RetrieveProperties req = new RetrieveProperties();
            req._this = _this;
            req.specSet = specSet;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RetrieveProperties>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RetrieveProperties");
                RetrievePropertiesResponse resp = m_broker.ReadSoapResponse<RetrievePropertiesResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual RetrieveResult RetrievePropertiesEx(ManagedObjectReference _this, PropertyFilterSpec[] specSet, RetrieveOptions options)
        {
            RetrievePropertiesEx req = new RetrievePropertiesEx();
            req._this = _this;
            req.specSet = specSet;
            req.options = options;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RetrievePropertiesEx>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RetrievePropertiesEx");
                RetrievePropertiesExResponse resp = m_broker.ReadSoapResponse<RetrievePropertiesExResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ServiceContent RetrieveServiceContent(ManagedObjectReference _this)
        {
            RetrieveServiceContent req = new RetrieveServiceContent();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RetrieveServiceContent>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RetrieveServiceContent");
                RetrieveServiceContentResponse resp = m_broker.ReadSoapResponse<RetrieveServiceContentResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference RevertToCurrentSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool? suppressPowerOn)
        {
            RevertToCurrentSnapshot_Task req = new RevertToCurrentSnapshot_Task();
            req._this = _this;
            req.host = host;
            req.suppressPowerOn = suppressPowerOn;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RevertToCurrentSnapshot_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RevertToCurrentSnapshot_Task");
                RevertToCurrentSnapshot_TaskResponse resp = m_broker.ReadSoapResponse<RevertToCurrentSnapshot_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void RewindCollector(ManagedObjectReference _this)
        {
            RewindCollector req = new RewindCollector();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<RewindCollector>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "RewindCollector");
            }
        }

        public virtual ManagedObjectReference SearchDatastoreSubFolders_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
        {
            SearchDatastoreSubFolders_Task req = new SearchDatastoreSubFolders_Task();
            req._this = _this;
            req.datastorePath = datastorePath;
            req.searchSpec = searchSpec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SearchDatastoreSubFolders_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SearchDatastoreSubFolders_Task");
                SearchDatastoreSubFolders_TaskResponse resp = m_broker.ReadSoapResponse<SearchDatastoreSubFolders_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference SearchDatastore_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec)
        {
            SearchDatastore_Task req = new SearchDatastore_Task();
            req._this = _this;
            req.datastorePath = datastorePath;
            req.searchSpec = searchSpec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SearchDatastore_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SearchDatastore_Task");
                SearchDatastore_TaskResponse resp = m_broker.ReadSoapResponse<SearchDatastore_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void SelectVnicForNicType(ManagedObjectReference _this, string nicType, string device)
        {
            SelectVnicForNicType req = new SelectVnicForNicType();
            req._this = _this;
            req.nicType = nicType;
            req.device = device;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SelectVnicForNicType>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SelectVnicForNicType");
            }
        }

        public virtual bool SessionIsActive(ManagedObjectReference _this, string sessionID, string userName)
        {
            SessionIsActive req = new SessionIsActive();
            req._this = _this;
            req.sessionID = sessionID;
            req.userName = userName;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SessionIsActive>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SessionIsActive");
                SessionIsActiveResponse resp = m_broker.ReadSoapResponse<SessionIsActiveResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void SetCollectorPageSize(ManagedObjectReference _this, int maxCount)
        {
            SetCollectorPageSize req = new SetCollectorPageSize();
            req._this = _this;
            req.maxCount = maxCount;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SetCollectorPageSize>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SetCollectorPageSize");
            }
        }

        public virtual void SetTaskDescription(ManagedObjectReference _this, LocalizableMessage description)
        {
            SetTaskDescription req = new SetTaskDescription();
            req._this = _this;
            req.description = description;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SetTaskDescription>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SetTaskDescription");
            }
        }

        public virtual void SetTaskState(ManagedObjectReference _this, TaskInfoState state, object result, LocalizedMethodFault fault)
        {
            SetTaskState req = new SetTaskState();
            req._this = _this;
            req.state = state;
            req.result = result;
            req.fault = fault;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SetTaskState>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SetTaskState");
            }
        }

        public virtual void ShutdownGuest(ManagedObjectReference _this)
        {
            ShutdownGuest req = new ShutdownGuest();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ShutdownGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ShutdownGuest");
            }
        }

        public virtual ManagedObjectReference ShutdownHost_Task(ManagedObjectReference _this, bool force)
        {
            ShutdownHost_Task req = new ShutdownHost_Task();
            req._this = _this;
            req.force = force;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<ShutdownHost_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "ShutdownHost_Task");
                ShutdownHost_TaskResponse resp = m_broker.ReadSoapResponse<ShutdownHost_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual long StartProgramInGuest(ManagedObjectReference _this, ManagedObjectReference vm, GuestAuthentication auth, GuestProgramSpec spec)
        {
            StartProgramInGuest req = new StartProgramInGuest();
            req._this = _this;
            req.vm = vm;
            req.auth = auth;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<StartProgramInGuest>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "StartProgramInGuest");
                StartProgramInGuestResponse resp = m_broker.ReadSoapResponse<StartProgramInGuestResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void StartService(ManagedObjectReference _this, string id)
        {
            StartService req = new StartService();
            req._this = _this;
            req.id = id;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<StartService>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "StartService");
            }
        }

        public virtual void StopService(ManagedObjectReference _this, string id)
        {
            StopService req = new StopService();
            req._this = _this;
            req.id = id;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<StopService>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "StopService");
            }
        }

        public virtual ManagedObjectReference SuspendVM_Task(ManagedObjectReference _this)
        {
            SuspendVM_Task req = new SuspendVM_Task();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<SuspendVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "SuspendVM_Task");
                SuspendVM_TaskResponse resp = m_broker.ReadSoapResponse<SuspendVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual ManagedObjectReference UninstallHostPatch_Task(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec)
        {
            UninstallHostPatch_Task req = new UninstallHostPatch_Task();
            req._this = _this;
            req.bulletinIds = bulletinIds;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UninstallHostPatch_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UninstallHostPatch_Task");
                UninstallHostPatch_TaskResponse resp = m_broker.ReadSoapResponse<UninstallHostPatch_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual void UnregisterExtension(ManagedObjectReference _this, string extensionKey)
        {
            UnregisterExtension req = new UnregisterExtension();
            req._this = _this;
            req.extensionKey = extensionKey;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UnregisterExtension>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UnregisterExtension");
            }
        }

        public virtual void UnregisterVM(ManagedObjectReference _this)
        {
            UnregisterVM req = new UnregisterVM();
            req._this = _this;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UnregisterVM>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UnregisterVM");
            }
        }

        public virtual void UpdateConfig(ManagedObjectReference _this, string name, ResourceConfigSpec config)
        {
            UpdateConfig req = new UpdateConfig();
            req._this = _this;
            req.name = name;
            req.config = config;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UpdateConfig>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UpdateConfig");
            }
        }

        public virtual void UpdateModuleOptionString(ManagedObjectReference _this, string name, string options)
        {
            UpdateModuleOptionString req = new UpdateModuleOptionString();
            req._this = _this;
            req.name = name;
            req.options = options;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UpdateModuleOptionString>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UpdateModuleOptionString");
            }
        }

        public virtual void UpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp)
        {
            UpdatePortGroup req = new UpdatePortGroup();
            req._this = _this;
            req.pgName = pgName;
            req.portgrp = portgrp;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UpdatePortGroup>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UpdatePortGroup");
            }
        }

        public virtual void UpdateProgress(ManagedObjectReference _this, int percentDone)
        {
            UpdateProgress req = new UpdateProgress();
            req._this = _this;
            req.percentDone = percentDone;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UpdateProgress>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UpdateProgress");
            }
        }

        public virtual void UpdateServicePolicy(ManagedObjectReference _this, string id, string policy)
        {
            UpdateServicePolicy req = new UpdateServicePolicy();
            req._this = _this;
            req.id = id;
            req.policy = policy;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UpdateServicePolicy>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UpdateServicePolicy");
            }
        }

        public virtual void UpdateVAppConfig(ManagedObjectReference _this, VAppConfigSpec spec)
        {
            UpdateVAppConfig req = new UpdateVAppConfig();
            req._this = _this;
            req.spec = spec;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UpdateVAppConfig>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UpdateVAppConfig");
            }
        }

        public virtual ManagedObjectReference UpgradeVM_Task(ManagedObjectReference _this, string version)
        {
            UpgradeVM_Task req = new UpgradeVM_Task();
            req._this = _this;
            req.version = version;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<UpgradeVM_Task>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "UpgradeVM_Task");
                UpgradeVM_TaskResponse resp = m_broker.ReadSoapResponse<UpgradeVM_TaskResponse>(httpResponse);
                return resp.returnval;
            }
        }

        public virtual UpdateSet WaitForUpdates(ManagedObjectReference _this, string version)
        {
            WaitForUpdates req = new WaitForUpdates();
            req._this = _this;
            req.version = version;

            using (HttpResponseMessage httpResponse = m_broker.SendSoapRequest<WaitForUpdates>(m_serviceUrl, c_soapAction, req))
            {
                m_broker.ValidateResponse(httpResponse, "WaitForUpdates");
                WaitForUpdatesResponse resp = m_broker.ReadSoapResponse<WaitForUpdatesResponse>(httpResponse);
                return resp.returnval;
            }
        }
    }
}
